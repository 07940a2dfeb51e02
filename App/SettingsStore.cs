using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

/// <summary>
/// Section/key settings file in the INI form: "[section]" lines followed by "key=value" lines.
/// Names are compared without regard to case. A missing file or key gives the default value, and
/// every write saves the whole file at once.
/// </summary>
class SettingsStore
{
    // --- Instance: Data --- //
    // --------------------- //

    string fileName;

    // --- Instance: (Constructors) --- //
    // ------------------------------- //

    public SettingsStore(string fileName)
    {
        SetFileName(fileName);
    }

    // --- Instance: Accessor --- //
    // ------------------------ //

    public string GetFileName()
    {
        return fileName;
    }

    public void SetFileName(string value)
    {
        fileName = value;
    }

    // --- Instance: Method --- //
    // ------------------------ //

    public virtual string GetText(string section, string key, string defaultValue)
    {
        List<string> lines = ReadLines();
        int index = FindKey(lines, section, key);
        if (index < 0)
        {
            return defaultValue;
        }
        string line = lines[index];
        return line.Substring(line.IndexOf('=') + 1).Trim();
    }

    public virtual int GetInt(string section, string key, int defaultValue)
    {
        int result;
        return int.TryParse(GetText(section, key, string.Empty), out result) ? result : defaultValue;
    }

    /// <summary>
    /// A stored number other than 0 reads as true.
    /// </summary>
    public virtual bool GetBool(string section, string key, bool defaultValue)
    {
        return GetInt(section, key, defaultValue ? 1 : 0) != 0;
    }

    public virtual decimal GetDecimal(string section, string key, decimal defaultValue)
    {
        decimal result;
        return decimal.TryParse(GetText(section, key, string.Empty), NumberStyles.Number, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
    }

    /// <summary>
    /// Replaces the key's line, or adds the key (and its section) when it is missing; false when
    /// the file cannot be written.
    /// </summary>
    public virtual bool SetText(string section, string key, string value)
    {
        List<string> lines = ReadLines();
        int index = FindKey(lines, section, key);
        if (index >= 0)
        {
            lines[index] = key + "=" + value;
        }
        else
        {
            int sectionIndex = FindSection(lines, section);
            if (sectionIndex < 0)
            {
                lines.Add("[" + section + "]");
                sectionIndex = lines.Count - 1;
            }
            lines.Insert(sectionIndex + 1, key + "=" + value);
        }
        try
        {
            File.WriteAllLines(GetFileName(), lines.ToArray(), Encoding.Default);
        }
        catch
        {
            return false;
        }
        return true;
    }

    public virtual bool SetInt(string section, string key, int value)
    {
        return SetText(section, key, value.ToString(CultureInfo.InvariantCulture));
    }

    public virtual bool SetBool(string section, string key, bool value)
    {
        return SetInt(section, key, value ? 1 : 0);
    }

    public virtual bool SetDecimal(string section, string key, decimal value)
    {
        return SetText(section, key, value.ToString(CultureInfo.InvariantCulture));
    }

    List<string> ReadLines()
    {
        List<string> lines = new List<string>();
        if (File.Exists(GetFileName()))
        {
            lines.AddRange(File.ReadAllLines(GetFileName(), Encoding.Default));
        }
        return lines;
    }

    static int FindSection(List<string> lines, string section)
    {
        for (int i = 0; i < lines.Count; i++)
        {
            if (string.Equals(lines[i].Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase))
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Index of the key's line within its section, or -1.
    /// </summary>
    static int FindKey(List<string> lines, string section, string key)
    {
        int i = FindSection(lines, section);
        if (i < 0)
        {
            return -1;
        }
        for (i++; i < lines.Count && !lines[i].Trim().StartsWith("["); i++)
        {
            int equals = lines[i].IndexOf('=');
            if (equals > 0 && string.Equals(lines[i].Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
            {
                return i;
            }
        }
        return -1;
    }
}
