/// <summary>
/// Export format given on the command line. None means no format was given.
/// </summary>
internal enum ExportFormat
{
    None = 0,
    Form = 1,
    Content = 2
}

/// <summary>
/// ParseCommandLine always ends in Export; RecordPickerForm edits definitions only in Export.
/// </summary>
internal enum CommandMode
{
    Export = 0,
    NoSetting = 1
}

/// <summary>
/// The same mode value as CommandMode, as MainForm reads it (RunOptions.GetMode).
/// </summary>
internal enum ExportMode
{
    Orders = 0
}

/// <summary>
/// DbfSettingsStore: basic reads the settings file itself, optimal the indexed table beside it.
/// </summary>
internal enum StoreMode
{
    basic,
    optimal
}

/// <summary>
/// Kind of an amount: Foreign is the Local amount raised by the line's rate (AmountCalculator). A
/// product slot stores its kind as 4 or 0 (LegacyImporter.FillProductData).
/// </summary>
internal enum AmountType
{
    Local = 0,
    Foreign = 4
}

internal enum Rank
{
    None,
    Yes,
    No
}

/// <summary>
/// Source column of a header field; the name is the column of the imported header row that
/// OrderExporter reads, and the number is the index in ExportSettingsForm's list.
/// </summary>
internal enum BasicFieldSource
{
    None = 0,
    CisloDokladu = 1,
    CisloObjednavky = 2,
    DatumVystaveni = 10,
    OdberatelICO = 11
}

/// <summary>
/// Source column of an item field, as BasicFieldSource for the item rows.
/// </summary>
internal enum ExtendedFieldSource
{
    None = 0
}

/// <summary>
/// Kind of a value mapping read by ExportValueResolver.Resolve; 0 (missing) resolves to null.
/// </summary>
internal enum ValueSource
{
    Constant = 1,
    TextPart = 2,
    Calculation = 3
}

/// <summary>
/// Field group of a mapping: header fields (Basic) or item fields (Extended).
/// </summary>
internal enum ColumnDefinition
{
    Basic,
    Extended
}
