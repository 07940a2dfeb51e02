using System;

/// <summary>
/// Typed reads of a field of the current record of a host table. A blank field gives an empty
/// text, 0, false or the minimum date.
/// </summary>
internal static class TableReader
{
    public static string ho(mon2kdbe.BFTableClass table, string field)
    {
        return Convert.ToString(table.get_Value(field));
    }

    public static string GetValue(mon2kdbe.BFTableClass table, string field)
    {
        return ho(table, field);
    }

    public static int akm(mon2kdbe.BFTableClass table, string field)
    {
        return Convert.ToInt32(table.get_Value(field));
    }

    public static decimal ako(mon2kdbe.BFTableClass table, string field)
    {
        return Convert.ToDecimal(table.get_Value(field));
    }

    public static bool akn(mon2kdbe.BFTableClass table, string field)
    {
        return Convert.ToBoolean(table.get_Value(field));
    }

    public static DateTime akp(mon2kdbe.BFTableClass table, string field)
    {
        object value = table.get_Value(field);
        return value == null ? Utilities.Formatting.GetMinimumDate() : Convert.ToDateTime(value);
    }

    /// <summary>
    /// True when the table has the field.
    /// </summary>
    public static bool hp(mon2kdbe.BFTableClass table, string field)
    {
        return table.HasField(field);
    }
}
