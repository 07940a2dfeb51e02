using System;

/// <summary>
/// Typed reads of a field of the current record of a host table. A blank field gives an empty
/// text, 0, false or the minimum date.
/// </summary>
internal static class TableReader
{
    public static string GetText(mon2kdbe.BFTableClass table, string field)
    {
        return Convert.ToString(table.get_Value(field));
    }

    public static int GetInt(mon2kdbe.BFTableClass table, string field)
    {
        return Convert.ToInt32(table.get_Value(field));
    }

    public static decimal GetDecimal(mon2kdbe.BFTableClass table, string field)
    {
        return Convert.ToDecimal(table.get_Value(field));
    }

    public static bool GetBool(mon2kdbe.BFTableClass table, string field)
    {
        return Convert.ToBoolean(table.get_Value(field));
    }

    public static DateTime GetDate(mon2kdbe.BFTableClass table, string field)
    {
        object value = table.get_Value(field);
        return value == null ? LcPdkExport.Exporter.MinDate : Convert.ToDateTime(value);
    }

    /// <summary>
    /// True when the table has the field.
    /// </summary>
    public static bool HasField(mon2kdbe.BFTableClass table, string field)
    {
        return table.HasField(field);
    }
}
