using System;

/// <summary>
/// Converts an amount between its two kinds with a percentage rate, the line's VAT rate that the
/// export reports beside the amounts: a Foreign amount is the Local amount raised by the rate, e.g.
/// 100 at 21 gives 121. With the rounding flag the result is rounded to two decimals, away from
/// zero.
/// </summary>
internal static class AmountCalculator
{
    public static decimal Calculate(decimal amount, AmountType amountType, decimal rate, AmountType resultType, bool round)
    {
        decimal result = amount;
        if (amountType == AmountType.Local && resultType == AmountType.Foreign)
        {
            result = amount * (100 + rate) / 100;
        }
        else if (amountType == AmountType.Foreign && resultType == AmountType.Local)
        {
            result = amount * 100 / (100 + rate);
        }
        return round ? Math.Round(result, 2, MidpointRounding.AwayFromZero) : result;
    }
}
