/*
 * Maps an integer id to a string stored in an embedded manifest resource and keeps each result in
 * a cache guarded by a lock. On the first miss the resource stream is opened and a header is read
 * that chooses either one shared key for all entries or keys stored per entry, and the assembly's
 * public key token is recorded. Each id is turned into a stream position by XOR; an entry may
 * redirect to another id, and a normal entry's bytes go through ByteUnscrambler, an optional token
 * mix, optional Decompress and then single-byte or UTF-16 decoding. The state field collects XOR
 * steps, some depending on the calling stack frame, and later comparisons against it decide
 * several of these steps.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

internal static class ResourceStrings2
{
    /// <summary>
    /// The capacity equals the count at which the reader and keys are released further down.
    /// </summary>
    private static readonly Dictionary<int, string> cache = new Dictionary<int, string>(216);

    /// <summary>
    /// Null before the first lookup and again after release; the BaseStream is shared and re-seeked
    /// on every lookup, which is why the whole method runs under the lock.
    /// </summary>
    private static BinaryReader reader;
    private static byte[] sharedKey;
    private static short keyLength;
    private static int state;
    private static byte[] publicKeyToken;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetString(int id)
    {
        string value;
        lock (cache)
        {
            byte[] key;
            int length;
            // Repeats only when an entry is a redirect; each pass checks the cache again with the
            // new id before seeking.
            while (true)
            {
                if (cache.TryGetValue(id, out value))
                {
                    return value;
                }

                // Runs on the first lookup and again on any miss after the reader was released,
                // reopening the resource and rebuilding the header state.
                if (reader == null)
                {
                    Assembly assembly = Assembly.GetExecutingAssembly();
                    state = 1610370;
                    Stream stream = assembly.GetManifestResourceStream("\u2007\u2007\u2002\u2006\u2007\u200A\u2004\u2000\u2002\u200B\u2008\u2009");
                    StackTrace trace = new StackTrace(1, false);
                    state ^= 6471;
                    StackFrame frame = trace.GetFrame(0);
                    MethodBase caller = frame == null ? null : frame.GetMethod();
                    state ^= 128;
                    Type callerType = caller == null ? null : caller.DeclaringType;
                    if (frame == null)
                    {
                        state ^= 219315;
                    }

                    bool suspicious = callerType == typeof(RuntimeMethodHandle);
                    state ^= 160;
                    if (!suspicious)
                    {
                        suspicious = callerType == null;
                        if (suspicious)
                        {
                            state ^= 219283;
                        }
                    }

                    if (suspicious == (trace != null))
                    {
                        state ^= 32;
                    }

                    state ^= 6503;
                    reader = new BinaryReader(stream);
                    // A non-zero header length means one shared key of that many bytes; zero means
                    // a key length follows, and a key length of -1 makes every entry carry its
                    // own.
                    short headerLength = (short)(reader.ReadInt16() ^ -14862);
                    if (headerLength == 0)
                    {
                        keyLength = (short)(reader.ReadInt16() ^ -29867);
                    }
                    else
                    {
                        sharedKey = reader.ReadBytes(headerLength);
                    }

                    AssemblyName assemblyName;
                    try
                    {
                        assemblyName = assembly.GetName();
                    }
                    catch
                    {
                        assemblyName = new AssemblyName(assembly.FullName);
                    }

                    publicKeyToken = assemblyName.GetPublicKeyToken();
                    // An empty token is turned into null so that the later null test treats an
                    // assembly with no token and one with an empty token the same way.
                    if (publicKeyToken != null && publicKeyToken.Length == 0)
                    {
                        publicKeyToken = null;
                    }

                    state = state & 268435314 ^ 6788;
                }

                // The stream position is derived from the id alone, with no range check against
                // the stream length.
                int position = id ^ -1218460984;
                reader.BaseStream.Position = position;
                if (sharedKey != null)
                {
                    key = sharedKey;
                }
                else
                {
                    short entryKeyLength;
                    if (keyLength == -1)
                    {
                        entryKeyLength = (short)(reader.ReadInt16() ^ -23609 ^ position);
                    }
                    else
                    {
                        entryKeyLength = keyLength;
                    }

                    if (entryKeyLength == 0)
                    {
                        key = null;
                    }
                    else
                    {
                        key = reader.ReadBytes(entryKeyLength);
                    }
                }

                // A decoded length of -2 marks a redirect: the next 4 bytes, reassembled out of
                // order, give the id to look up instead.
                length = reader.ReadInt32() ^ position ^ -453291156;
                if (length != -2)
                {
                    break;
                }

                byte[] redirect = reader.ReadBytes(4);
                id = (redirect[2] | redirect[3] << 16 | redirect[0] << 8 | redirect[1] << 24) ^ 453291156;
            }

            // The top bit selects single-byte text, the next bit marks a compressed payload, and
            // the low 30 bits are the stored byte count.
            bool isAnsi = (length & int.MinValue) != 0;
            bool isCompressed = (length & 1073741824) != 0;
            length &= 1073741823;
            byte[] data = ByteUnscrambler.Unscramble(key, reader.ReadBytes(length));
            // The mix XORs each byte with token byte i & 7 rotated left by 3 bits; for example a
            // token byte 0x81 becomes 0x0C.
            if ((publicKeyToken != null) != (state != 1607814))
            {
                for (int i = 0; i < length; i++)
                {
                    byte tokenByte = publicKeyToken[i & 7];
                    tokenByte = (byte)(tokenByte << 3 | tokenByte >> 5);
                    data[i] = (byte)(data[i] ^ tokenByte);
                }
            }

            int check = state - 12;
            byte[] bytes;
            int size;
            if (!isCompressed)
            {
                bytes = data;
                size = length;
            }
            else
            {
                // A compressed payload starts with the output size in 4 bytes, assembled in the
                // order 2, 3, 0, 1 from low to high, and the compressed data begins at offset 4.
                size = data[2] | data[0] << 16 | data[3] << 8 | data[1] << 24;
                bytes = new byte[size];
                Decompress(data, 4, bytes);
            }

            // Single-byte text maps each byte straight to a char code from 0 to 255; otherwise the
            // whole buffer is read as UTF-16 little-endian.
            if (isAnsi && check == 1607802)
            {
                char[] chars = new char[size];
                for (int i = 0; i < size; i++)
                {
                    chars[i] = (char)bytes[i];
                }

                value = new string(chars);
            }
            else
            {
                value = Encoding.Unicode.GetString(bytes, 0, bytes.Length);
            }

            check += (127 + (check & 3)) << 5;
            // When the check does not reach the expected constant, the decoded text is discarded
            // and a hex number computed from id, length and check is returned in its place.
            if (check != 1611930)
            {
                value = ((id + length) ^ 936568 ^ (check & 1293)).ToString("X");
            }

            // Interning makes repeated lookups of equal strings share one instance.
            value = string.Intern(value);
            cache.Add(id, value);
            if (cache.Count == 216)
            {
                reader.Close();
                reader = null;
                publicKeyToken = null;
                sharedKey = null;
            }

            return value;
        }
    }

    /// <summary>
    /// Expands a byte-oriented back-reference format: one flag byte governs the next eight items,
    /// low bit first; a clear bit copies one literal byte, and a set bit reads two bytes giving
    /// count = (first &gt;&gt; 2) + 3 and distance = the low 10 bits of both. For example 0x08,
    /// 0x05 copies 5 bytes starting 5 back. Returns -1 if a distance points before the output
    /// start, 0 otherwise, and GetString ignores the result.
    /// </summary>
    private static int Decompress(byte[] input, int offset, byte[] output)
    {
        int outPos = 0;
        int flags = 0;
        int mask = 128;
        int outLength = output.Length;
        while (outPos < outLength)
        {
            // Starting the mask at 128 makes the very first shift reach 256, so the first flag
            // byte is read before any item.
            if ((mask = mask << 1) == 256)
            {
                mask = 1;
                flags = input[offset++];
            }

            if ((flags & mask) != 0)
            {
                int count = (input[offset] >> 2) + 3;
                int distance = ((input[offset] << 8) | input[offset + 1]) & 1023;
                offset += 2;
                int source = outPos - distance;
                if (source < 0)
                {
                    return -1;
                }

                while ((count = count - 1) >= 0 && outPos < outLength)
                {
                    output[outPos++] = output[source++];
                }
            }
            else
            {
                output[outPos++] = input[offset++];
            }
        }

        return 0;
    }
}

internal static class ByteUnscrambler
{
    /// <summary>
    /// Works in place and returns the same array; key must hold at least 3 bytes. A linear
    /// congruential generator supplies 16 bits every two bytes, used low byte first, and each plain
    /// byte is the stored byte XORed with key[1], the previous stored byte plus 3, and that
    /// generator byte.
    /// </summary>
    public static byte[] Unscramble(byte[] key, byte[] data)
    {
        byte keyByte = key[1];
        int length = data.Length;
        byte previous = (byte)((length + 11) ^ (keyByte + 7));
        uint seed = (key[0] | (uint)key[2] << 8) + ((uint)previous << 3);
        ushort random = 0;
        for (int i = 0; i < length; i++)
        {
            if ((i & 1) == 0)
            {
                seed = seed * 214013u + 2531011u;
                random = (ushort)(seed >> 16);
            }

            byte mix = (byte)random;
            random >>= 8;
            byte current = data[i];
            data[i] = (byte)(current ^ keyByte ^ (previous + 3) ^ mix);
            previous = current;
        }

        return data;
    }
}
