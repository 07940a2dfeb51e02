// Stand-in for mon2kdbe.BFTableClass, the table engine (a COM component) of the host accounting
// program, which is not available here. It works on plain dBASE III .dbf files: the whole table is
// read by Open and written back by Update. Text fields use code page 852.
//
// Index rule of this stand-in: an index tag names its key fields joined by '+', for example
// "KOD+NAZEV"; SetIndex fails (non-zero) when a named field is missing. Records are then visited in
// the order of those fields, and a seek compares its values with the first key fields: text
// without trailing blanks, numbers, dates and logicals by value. A seek answers 7 on an exact match
// (the cursor stands on the first match) and 0 otherwise (the cursor stands at EOF); a seek with no
// index set, or with more keys than the index has key fields, answers 0 too. Without an index the
// records are visited in file order. Deleted records are skipped. A field read at EOF gives the
// field's blank value.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace mon2kdbe
{
    public class BFTableClass
    {
        private static readonly Encoding TextEncoding = Encoding.GetEncoding(852);

        private string path;
        private byte[] header;
        private List<Field> fields;
        private List<byte[]> records;
        private List<int> keyFields = new List<int>();
        private List<int> order = new List<int>();
        private int position;

        private sealed class Field
        {
            public string Name;
            public char Type;
            public int Offset;
            public int Length;
            public int Decimals;
        }

        /// <summary>
        /// Reads the file, or the file with the .dbf extension added; 0 on success, 1 otherwise.
        /// </summary>
        public int Open(string fileName)
        {
            Close();
            string file = File.Exists(fileName) ? fileName : fileName + ".dbf";
            try
            {
                byte[] data = File.ReadAllBytes(file);
                int count = BitConverter.ToInt32(data, 4);
                int headerLength = BitConverter.ToInt16(data, 8);
                int recordLength = BitConverter.ToInt16(data, 10);
                fields = new List<Field>();
                int offset = 1;
                for (int at = 32; at + 32 <= headerLength && data[at] != 0x0D; at += 32)
                {
                    Field field = new Field();
                    field.Name = Encoding.ASCII.GetString(data, at, 11).TrimEnd('\0', ' ');
                    field.Type = (char)data[at + 11];
                    field.Offset = offset;
                    field.Length = data[at + 16];
                    field.Decimals = data[at + 17];
                    offset += field.Length;
                    fields.Add(field);
                }
                header = new byte[headerLength];
                Array.Copy(data, header, headerLength);
                records = new List<byte[]>();
                for (int i = 0; i < count; i++)
                {
                    byte[] record = new byte[recordLength];
                    Array.Copy(data, headerLength + i * recordLength, record, 0, recordLength);
                    records.Add(record);
                }
            }
            catch
            {
                Close();
                return 1;
            }
            path = file;
            SortRecords();
            Top();
            return 0;
        }

        public void Close()
        {
            path = null;
            fields = null;
            records = null;
            keyFields.Clear();
            order.Clear();
        }

        public int SetIndex(string tag)
        {
            List<int> keys = new List<int>();
            foreach (string name in tag.Split('+'))
            {
                int index = FieldIndex(name.Trim());
                if (index < 0)
                {
                    return 1;
                }
                keys.Add(index);
            }
            keyFields = keys;
            SortRecords();
            Top();
            return 0;
        }

        public int Seek(object key)
        {
            return Find(key);
        }

        public int MultiSeek2(object key1, object key2)
        {
            return Find(key1, key2);
        }

        public int IBFTable7_MultiSeek2(object key1, object key2)
        {
            return Find(key1, key2);
        }

        public int MultiSeek3(object key1, object key2, object key3)
        {
            return Find(key1, key2, key3);
        }

        public int MultiSeek5(object key1, object key2, object key3, object key4, object key5)
        {
            return Find(key1, key2, key3, key4, key5);
        }

        public void Top()
        {
            position = 0;
        }

        public void Next()
        {
            if (position < order.Count)
            {
                position++;
            }
        }

        /// <summary>
        /// Moves to the record with the given physical number (1 for the first).
        /// </summary>
        public void Go(int recordNumber)
        {
            position = order.IndexOf(recordNumber - 1);
            if (position < 0)
            {
                position = order.Count;
            }
        }

        public bool EOF
        {
            get { return position >= order.Count; }
        }

        public int RecNo
        {
            get { return EOF ? 0 : order[position] + 1; }
        }

        public int RecCount
        {
            get { return records == null ? 0 : records.Count; }
        }

        public bool HasField(string name)
        {
            return FieldIndex(name) >= 0;
        }

        /// <summary>
        /// Adds a blank record and stands on it; Update writes it.
        /// </summary>
        public void Append()
        {
            records.Add(BlankRecord());
            order.Add(records.Count - 1);
            position = order.Count - 1;
        }

        /// <summary>
        /// Text without trailing blanks, a decimal, a DateTime or a bool; null for a blank number or
        /// date. At EOF the blank value of the field.
        /// </summary>
        public object get_Value(string name)
        {
            return ReadValue(EOF ? BlankRecord() : records[order[position]], GetField(name));
        }

        public void set_Value(string name, object value)
        {
            Field field = GetField(name);
            string text;
            switch (field.Type)
            {
                case 'N':
                case 'F':
                    text = Convert.ToDecimal(value, CultureInfo.InvariantCulture).ToString("F" + field.Decimals, CultureInfo.InvariantCulture).PadLeft(field.Length);
                    break;
                case 'D':
                    text = value == null ? string.Empty : Convert.ToDateTime(value, CultureInfo.InvariantCulture).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                    break;
                case 'L':
                    text = Convert.ToBoolean(value, CultureInfo.InvariantCulture) ? "T" : "F";
                    break;
                default:
                    text = Convert.ToString(value, CultureInfo.InvariantCulture);
                    break;
            }
            byte[] bytes = TextEncoding.GetBytes(text.PadRight(field.Length));
            Array.Copy(bytes, 0, records[order[position]], field.Offset, field.Length);
        }

        /// <summary>
        /// Writes the whole table back to its file; 0 on success, 1 otherwise. The index order is
        /// brought up to date and the cursor stays on the same record.
        /// </summary>
        public int Update()
        {
            int current = RecNo;
            try
            {
                using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    byte[] count = BitConverter.GetBytes(records.Count);
                    Array.Copy(count, 0, header, 4, 4);
                    stream.Write(header, 0, header.Length);
                    foreach (byte[] record in records)
                    {
                        stream.Write(record, 0, record.Length);
                    }
                    stream.WriteByte(0x1A);
                }
            }
            catch
            {
                return 1;
            }
            SortRecords();
            Go(current);
            return 0;
        }

        private byte[] BlankRecord()
        {
            byte[] record = new byte[BitConverter.ToInt16(header, 10)];
            for (int i = 0; i < record.Length; i++)
            {
                record[i] = (byte)' ';
            }
            return record;
        }

        private int Find(params object[] key)
        {
            if (keyFields.Count == 0 || key.Length > keyFields.Count)
            {
                position = order.Count;
                return 0;
            }
            for (position = 0; position < order.Count; position++)
            {
                if (Compare(records[order[position]], key) == 0)
                {
                    return 7;
                }
            }
            return 0;
        }

        private void SortRecords()
        {
            order.Clear();
            for (int i = 0; records != null && i < records.Count; i++)
            {
                if (records[i][0] != (byte)'*')
                {
                    order.Add(i);
                }
            }
            // Records with equal keys keep their file order.
            order.Sort((a, b) =>
            {
                int result = Compare(records[a], KeyOf(records[b]));
                return result != 0 ? result : a.CompareTo(b);
            });
        }

        private object[] KeyOf(byte[] record)
        {
            object[] key = new object[keyFields.Count];
            for (int i = 0; i < key.Length; i++)
            {
                key[i] = ReadValue(record, fields[keyFields[i]]);
            }
            return key;
        }

        private int Compare(byte[] record, object[] key)
        {
            for (int i = 0; i < key.Length && i < keyFields.Count; i++)
            {
                Field field = fields[keyFields[i]];
                object value = ReadValue(record, field);
                int result;
                if (value is string)
                {
                    result = string.CompareOrdinal((string)value, Convert.ToString(key[i], CultureInfo.InvariantCulture).TrimEnd(' '));
                }
                else if (value == null || key[i] == null)
                {
                    result = (value == null ? 0 : 1) - (key[i] == null ? 0 : 1);
                }
                else
                {
                    result = ((IComparable)value).CompareTo(Convert.ChangeType(key[i], value.GetType(), CultureInfo.InvariantCulture));
                }
                if (result != 0)
                {
                    return result;
                }
            }
            return 0;
        }

        private static object ReadValue(byte[] record, Field field)
        {
            string text = TextEncoding.GetString(record, field.Offset, field.Length);
            switch (field.Type)
            {
                case 'N':
                case 'F':
                    return text.Trim().Length == 0 ? null : (object)decimal.Parse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
                case 'D':
                    return text.Trim().Length == 0 ? null : (object)DateTime.ParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture);
                case 'L':
                    return "TtYy".IndexOf(text[0]) >= 0;
                default:
                    return text.TrimEnd(' ', '\0');
            }
        }

        private int FieldIndex(string name)
        {
            for (int i = 0; fields != null && i < fields.Count; i++)
            {
                if (string.Equals(fields[i].Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        private Field GetField(string name)
        {
            int index = FieldIndex(name);
            if (index < 0)
            {
                throw new ArgumentException("Field not found: " + name);
            }
            return fields[index];
        }
    }
}
