/*
 * Stores typed settings by section and key in one of two modes, chosen once in the constructor. If
 * a file with the same name and a resource-defined extension exists, the store switches its file
 * name to that file and opens it as an indexed table; every read and write then goes to table
 * records. Otherwise each call is passed to the base SettingsStore. In table mode a record is
 * located with MultiSeek2(section, key), and only a return of 7 counts as found. Reads fall back
 * to the caller's default and writes return false on any exception. Close releases the table.
 */
using System.Linq;
using mon2kdbe;

sealed class DbfSettingsStore : SettingsStore
{
    // --- Instance: Data --- //
    // --------------------- //

    StoreMode mode;
    /// <summary>
    /// The table is null in basic mode, after OpenTable fails, and after CloseTable runs. In table
    /// mode a null table makes each call throw inside its try block, so reads return the default
    /// and writes return false.
    /// </summary>
    BFTableClass table;

    // --- Instance: (Constructors) --- //
    // ------------------------------- //

    public DbfSettingsStore(string fileName) : base(fileName)
    {
        // Optimalizovat?
        string tableFile = System.IO.Path.ChangeExtension(this.GetFileName(), ResourceStrings.Get(-2067302250));
        if (System.IO.File.Exists(tableFile))
        {
            // The file name is switched before OpenTable runs, because OpenTable opens whatever
            // GetFileName returns.
            mode = StoreMode.optimal;
            this.SetFileName(tableFile);
        }
        else
        {
            mode = StoreMode.basic;
        }

        // Open the Database
        if (mode == StoreMode.optimal)
        {
            OpenTable();
        }
    }

    // --- Instance: Redefinice Metody --- //
    // ----------------------------------- //

    public override string GetText(string section, string key, string defaultValue)
    {
        // Vrátit hodnotu (hodnotu vrátit)
        string result = defaultValue;
        if (mode == StoreMode.optimal)
        {
            // Zkus optimalizované databázi...
            try
            {
                // Any result other than 7 keeps the caller's default, so a missing key reads as
                // the default.
                if (table.MultiSeek2(section, key) == 7)
                {
                    // The value is read from the same value column that every setter writes.
                    result = TableReader.GetText(table, ResourceStrings.Get(-2067302060));
                }
            }
            catch
            {
                // Vrátit výchozí hodnotu...
                result = defaultValue;
            }
        }
        else
        {
            // Načtení z basic...
            result = base.GetText(section, key, defaultValue);
        }
        return result;
    }

    public override int GetInt(string section, string key, int defaultValue)
    {
        // Vrátit hodnotu (hodnotu vrátit)
        int result = defaultValue;
        if (mode == StoreMode.optimal)
        {
            // Zkus optimalizované databázi...
            try
            {
                if (table.MultiSeek2(section, key) == 7)
                {
                    string text = TableReader.GetText(table, ResourceStrings.Get(-2067302060));
                    // Je possibility, že prázdný...
                    if (!string.IsNullOrEmpty(text) && !int.TryParse(text, out result))
                        result = defaultValue;
                }
            }
            catch
            {
                // Vrátit výchozí hodnotu...
                result = defaultValue;
            }
        }
        else
        {
            // Načtení z basic...
            result = base.GetInt(section, key, defaultValue);
        }
        return result;
    }

    public override bool GetBool(string section, string key, bool defaultValue)
    {
        // Vrátit hodnotu (hodnotu vrátit)
        bool result = defaultValue;
        if (mode == StoreMode.optimal)
        {
            // Zkus optimalizované databázi...
            try
            {
                if (table.MultiSeek2(section, key) == 7)
                {
                    // A found record reads false only when its value equals the text SetBool
                    // writes for false; any other stored text reads true.
                    result = TableReader.GetText(table, ResourceStrings.Get(-2067302060)) != ResourceStrings.Get(-2067308518);
                }
            }
            catch
            {
                // Vrátit výchozí hodnotu...
                result = defaultValue;
            }
        }
        else
        {
            // Načtení z basic...
            result = base.GetBool(section, key, defaultValue);
        }
        return result;
    }

    public override decimal GetDecimal(string section, string key, decimal defaultValue)
    {
        // Vrátit hodnotu (hodnotu vrátit)
        decimal result = defaultValue;
        if (mode == StoreMode.optimal)
        {
            // Zkus optimalizované databázi...
            try
            {
                if (table.MultiSeek2(section, key) == 7)
                {
                    string text = TableReader.GetText(table, ResourceStrings.Get(-2067302060));
                    // Je possibility, že prázdný...
                    if (!string.IsNullOrEmpty(text) && !decimal.TryParse(text, out result))
                        result = defaultValue;
                }
            }
            catch
            {
                // Vrátit výchozí hodnotu...
                result = defaultValue;
            }
        }
        else
        {
            // Načtení z basic...
            result = base.GetDecimal(section, key, defaultValue);
        }
        return result;
    }

    public override bool SetText(string section, string key, string value)
    {
        // The result stays false unless Update returns 0. Exceptions in table mode are swallowed
        // and leave it false.
        bool result = false;
        // Děla se v optimalizovaně databázi?...
        if (mode == StoreMode.optimal)
        {
            try
            {
                // Update record...
                if (table.MultiSeek2(section, key) == 7)
                {
                    // An existing record has only its value column overwritten; its section, key
                    // and language columns stay as they were.
                    table.set_Value(ResourceStrings.Get(-2067302060), value);
                    result = table.Update() == 0;
                }
                // Append new record...
                else
                {
                    // A missing key appends a record holding the section, the key, an empty
                    // language column and the value, so a later MultiSeek2 with the same pair
                    // finds it.
                    table.Append();
                    table.set_Value(ResourceStrings.Get(-2067302056), section); // kod objektu
                    table.set_Value(ResourceStrings.Get(-2067302103), key); // nazov polozky
                    table.set_Value(ResourceStrings.Get(-2067302086), string.Empty); // jazyk aplikace
                    table.set_Value(ResourceStrings.Get(-2067302060), value); // hodnota polozky
                    result = table.Update() == 0;
                }
            }
            catch { }
        }
        else
        {
            result = base.SetText(section, key, value);
        }
        return result;
    }

    public override bool SetInt(string section, string key, int value)
    {
        bool result = false;
        // Děla se v optimalizovaně databázi?...
        if (mode == StoreMode.optimal)
        {
            try
            {
                // Update record...
                if (table.MultiSeek2(section, key) == 7)
                {
                    // The number is stored as text via ToString, which GetInt parses back.
                    table.set_Value(ResourceStrings.Get(-2067302060), value.ToString());
                    result = table.Update() == 0;
                }
                // Append new record...
                else
                {
                    table.Append();
                    table.set_Value(ResourceStrings.Get(-2067302056), section); // kod objektu
                    table.set_Value(ResourceStrings.Get(-2067302103), key); // nazov polozky
                    table.set_Value(ResourceStrings.Get(-2067302086), string.Empty); // jazyk aplikace
                    table.set_Value(ResourceStrings.Get(-2067302060), value.ToString()); // hodnota polozky
                    result = table.Update() == 0;
                }
            }
            catch { }
        }
        else
        {
            result = base.SetInt(section, key, value);
        }
        return result;
    }

    public override bool SetBool(string section, string key, bool value)
    {
        bool result = false;
        // Děla se v optimalizovaně databázi?...
        if (mode == StoreMode.optimal)
        {
            try
            {
                // Update record...
                if (table.MultiSeek2(section, key) == 7)
                {
                    // Booleans are written as one of two resource strings. GetBool compares only
                    // against the one written for false.
                    table.set_Value(ResourceStrings.Get(-2067302060), (value ? ResourceStrings.Get(-2067308301) : ResourceStrings.Get(-2067308518)));
                    result = table.Update() == 0;
                }
                // Append new record...
                else
                {
                    table.Append();
                    table.set_Value(ResourceStrings.Get(-2067302056), section); // kod objektu
                    table.set_Value(ResourceStrings.Get(-2067302103), key); // nazov polozky
                    table.set_Value(ResourceStrings.Get(-2067302086), string.Empty); // jazyk aplikace
                    table.set_Value(ResourceStrings.Get(-2067302060), (value ? ResourceStrings.Get(-2067308301) : ResourceStrings.Get(-2067308518))); // hodnota polozky
                    result = table.Update() == 0;
                }
            }
            catch { }
        }
        else
        {
            result = base.SetBool(section, key, value);
        }
        return result;
    }

    public override bool SetDecimal(string section, string key, decimal value)
    {
        bool result = false;
        // Děla se v optimalizovaně databázi?...
        if (mode == StoreMode.optimal)
        {
            try
            {
                // Update record...
                if (table.MultiSeek2(section, key) == 7)
                {
                    // ToString uses the current culture, matching the parse in GetDecimal.
                    table.set_Value(ResourceStrings.Get(-2067302060), value.ToString());
                    result = table.Update() == 0;
                }
                // Append new record...
                else
                {
                    table.Append();
                    table.set_Value(ResourceStrings.Get(-2067302056), section); // kod objektu
                    table.set_Value(ResourceStrings.Get(-2067302103), key); // nazov polozky
                    table.set_Value(ResourceStrings.Get(-2067302086), string.Empty); // jazyk aplikace
                    table.set_Value(ResourceStrings.Get(-2067302060), value.ToString()); // hodnota polozky
                    result = table.Update() == 0;
                }
            }
            catch { }
        }
        else
        {
            // Basic mode leaves the write and its success flag to the base SettingsStore.
            result = base.SetDecimal(section, key, value);
        }
        return result;
    }

    // --- Instance: Nadefinovana Metoda --- //
    // ------------------------------------- //

    public void Close()
    {
        // Only table mode holds an open table; basic mode has nothing to release here.
        if (mode == StoreMode.optimal)
        {
            CloseTable();
        }
    }

    bool OpenTable()
    {
        bool opened = false;

        // Otevřít databázi...
        table = new BFTableClass();
        // A nonzero return from Open counts as failure and leaves table null.
        if (table.Open(this.GetFileName()) != 0)
        {
            table = null;
            return opened;
        }

        // Nastavit index optimalizované databáze...
        if (table.SetIndex(ResourceStrings.Get(-2067302132)) != 0)
        {
            // If the index cannot be set, the table that was already opened is closed before the
            // reference is cleared, so it is not left open.
            table.Close();
            table = null;
            return opened;
        }

        // Succesful
        opened = true;
        return opened;
    }

    void CloseTable()
    {
        if (table != null)
        {
            try
            {
                // Errors from Close are ignored and table is cleared anyway, so a second Close
                // call does nothing.
                table.Close();
            }
            catch { }
            table = null;
        }
    }
}
