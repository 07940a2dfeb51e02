/*
 * Turns a source value into an export value according to an XML definition text. Resolve loads the
 * definition as an in-memory XML document and reads a source-type number. It then branches to a
 * constant, a separator-split part of the source value's text, or an amount computed from numbered
 * code columns of the data row. An unrecognized type returns null. ShowMappingDialog hands this
 * instance to a MappingForm dialog.
 */
using LcPdkExport;
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;

/// <summary>
/// Resolves one profile field through its XML definition text: a constant, part
/// of a text, or a price calculation.
/// </summary>
sealed class ExportValueResolver
{
    // --- Instance: Data --- //
    // --------------------- //

    UpdateManager session;
    string definition;
    ColumnDefinition column;

    public ExportValueResolver(UpdateManager session, string definition)
    {
        SetSession(session);
        SetDefinition(definition);
    }

    // --- Instance: Method --- //
    // ------------------------ //

    public UpdateManager GetSession()
    {
        return session;
    }

    public void SetSession(UpdateManager value)
    {
        session = value;
    }

    public string GetDefinition()
    {
        return definition;
    }

    public void SetDefinition(string value)
    {
        definition = value;
    }

    public ColumnDefinition GetColumn()
    {
        return column;
    }

    public void SetColumn(ColumnDefinition value)
    {
        column = value;
    }

    public bool ShowMappingDialog()
    {
        var confirmed = false;
        var dialog = new MappingForm();
        try
        {
            dialog.SetResolver(this);
            // Only DialogResult.OK confirms. The dialog is disposed in finally, even when showing
            // it throws.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                confirmed = true;
            }
        }
        finally
        {
            dialog.Dispose();
        }
        return confirmed;
    }

    public object Resolve(Object sourceValue, DataRow row)
    {
        // Výstupní hodnota
        object result = null;

        // Nastavit objekt třídy XmlSettingsFile pro výpočetní funkci
        XmlSettingsFile settings = new XmlSettingsFile(GetDefinition(), string.Empty, false, false);

        // Je zapotřebí nějaký převod?
        ValueSource source = (ValueSource)settings.GetInt(ResourceStrings.Get(-2067316347), ResourceStrings.Get(-2067321235), 0);
        // Settings come from the definition parsed as XML text, not a file path. If the definition
        // is empty or unparsable, every read returns its default, and a type matching no case
        // leaves the result null.
        switch (source)
        {
            default:
                break;
            // Pevná hodnota
            case ValueSource.Constant:
                result = GetConstantValue(settings);
                break;
            // Výpočet typu text.format
            case ValueSource.TextPart:
                result = GetTextPart(settings, sourceValue);
                break;
            // Výpočet typu číslo!
            case ValueSource.Calculation:
                result = Calculate(settings, row);
                break;
        }

        // Uvolnit dokument
        settings.Release();
        // Release drops the parsed document once the value is computed.
        settings = null;
        return result;
    }

    object GetConstantValue(XmlSettingsFile settings)
    {
        return settings.GetText(ResourceStrings.Get(-2067316347), ResourceStrings.Get(-2067302022), string.Empty);
    }

    object GetTextPart(XmlSettingsFile settings, Object sourceValue)
    {
        // Vyčistit výsledek
        object result = string.Empty;

        // Nastavit dělič
        string separator = settings.GetText(ResourceStrings.Get(-2067316347), ResourceStrings.Get(-2067321224), string.Empty);
        // A separator whose lowercase form equals a resource keyword stands for a line break and
        // is replaced by Environment.NewLine.
        if (separator.ToLower() == ResourceStrings.Get(-2067321272))
            separator = Environment.NewLine;

        // Pořadí vybrané části
        int partIndex = settings.GetInt(ResourceStrings.Get(-2067316347), ResourceStrings.Get(-2067321252), 1);
        string[] parts, separators;
        bool normalize = settings.GetBool(ResourceStrings.Get(-2067316347), ResourceStrings.Get(-2067321297), false);

        // Rozdělit položku format
        string text = sourceValue.ToString();
        separators = new string[1];
        separators[0] = separator;
        // StringSplitOptions.None keeps empty parts so positions match the source text. For
        // example, "A;;C" split on ";" gives "A", "" and "C".
        parts = text.Split(separators, StringSplitOptions.None);

        // Vybrat výsledek
        if (partIndex <= parts.Length)
        {
            // partIndex is 1-based: for "A;B;C" with index 2 this picks "B". An index past the
            // last part leaves the empty string.
            result = parts[partIndex - 1];
        }

        // Upravit text?
        if (normalize)
        {
            // Normalization is applied to whatever was chosen, including the empty result.
            result = Utilities.Formatting.NormalizeText(result.ToString());
        }

        // Vrátit výsledek
        return result;
    }

    object Calculate(XmlSettingsFile settings, DataRow row)
    {
        // Aktuální hodnota
        object result = (Decimal)0;

        // Nastavit objekt pro výpočty z číselníku
        AmountType amountType; Decimal amount; bool found; string[] separators;
        string codes = settings.GetText(ResourceStrings.Get(-2067316347), ResourceStrings.Get(-2067321287), string.Empty);
        bool useTotalWhenMissing = settings.GetBool(ResourceStrings.Get(-2067316347), ResourceStrings.Get(-2067321323), false);
        amountType = (AmountType)settings.GetInt(ResourceStrings.Get(-2067316347), ResourceStrings.Get(-2067321120), 0);
        amount = 0;
        found = false;

        // Rozdělit položku číselníku
        separators = new string[1];
        // Codes are split on a resource separator with empty entries removed, so an empty code
        // list skips the loop entirely.
        separators[0] = ResourceStrings.Get(-2067304690);
        foreach (string code in codes.Split(separators, StringSplitOptions.RemoveEmptyEntries))
        {
            // The first code with a matching slot wins and later codes are not tried. The subcode
            // searched for is always empty here.
            if (TryCalculate(row, code, string.Empty, amountType, out amount))
            {
                result = amount;
                found = true;
                break;
            }
        }
        if (!found)
        {
            // When no code matches, the totals are used only if the definition asks for them;
            // otherwise the result stays decimal 0.
            if (useTotalWhenMissing)
            {
                TryCalculate(row, string.Empty, string.Empty, amountType, out amount);
                result = amount;
            }
        }

        // Vrátit výsledek
        return result;
    }

    bool TryCalculate(DataRow row, string code, string subCode, AmountType amountType, out decimal amount)
    {
        // Hodnota převodu má být nalezena
        bool found = false;

        // Výsledek kalkulace
        amount = 0;

        // Pokud nebude zadané žádné pole, počítat rovnou celky...
        if (string.IsNullOrEmpty(code))
        {
            // The Local amount type picks the first total column and any other type picks the second.
            amount = amountType == AmountType.Local ? (decimal)row[ResourceStrings.Get(-2067323435)] : (decimal)row[ResourceStrings.Get(-2067323466)];
            // The empty-code case always reports found, since the totals need no slot match.
            found = true;
            return found;
        }

        // Profouknout číselníkem
        for (var index = 1; index <= 9; index++)
        {
            // Dotaz na prázdné číslo...
            if (string.IsNullOrEmpty(row[string.Format(ResourceStrings.Get(-2067321987), index.ToString())].ToString()))
            {
                // Slots 1 to 9 are scanned in order, and the scan stops at the first slot whose
                // code column is empty, so slots after a gap are never checked.
                break;
            }
            // Only the searched code and subcode are uppercased; row values are compared as
            // stored. For example, code "ab" matches a slot holding "AB" but not one holding "ab".
            if (row[string.Format(ResourceStrings.Get(-2067321987), index.ToString())].ToString() == code.ToUpper() &&
                row[string.Format(ResourceStrings.Get(-2067321865), index.ToString())].ToString() == subCode.ToUpper())
            {
                // KALKULOVAT!!!
                amount = AmountCalculator.Calculate((decimal)row[string.Format(ResourceStrings.Get(-2067322077), index.ToString())], (AmountType)(int)row[string.Format(ResourceStrings.Get(-2067322098), index.ToString())], (decimal)row[ResourceStrings.Get(-2067316363)], amountType, true);
                // AmountCalculator converts the slot's amount from the slot's own amount type to
                // the requested one, with a further row column as input.
                found = true;
                break;
            }
        }

        // Vrátit výsledek
        return found;
    }
}
