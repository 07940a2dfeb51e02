using System;

/// <summary>
/// Converts an amount between the local and the foreign currency with the document's rate (local
/// units per foreign unit). With the rounding flag the result is rounded to two decimals, away
/// from zero. A zero rate leaves a foreign result at 0.
/// </summary>
internal static class AmountCalculator
{
    public static decimal Calculate(decimal amount, AmountType amountType, decimal rate, AmountType resultType, bool round)
    {
        decimal result = amount;
        if (amountType == AmountType.Foreign && resultType == AmountType.Local)
        {
            result = amount * rate;
        }
        else if (amountType == AmountType.Local && resultType == AmountType.Foreign)
        {
            result = rate == 0 ? 0 : amount / rate;
        }
        return round ? Math.Round(result, 2, MidpointRounding.AwayFromZero) : result;
    }

    public static decimal xx(decimal amount, AmountType amountType, decimal rate, AmountType resultType, bool round)
    {
        return Calculate(amount, amountType, rate, resultType, round);
    }
}
