using System.Globalization;
using System.Text;

namespace Utilities
{
    /// <summary>
    /// Text helper of the program.
    /// </summary>
    internal static class Formatting
    {
        /// <summary>
        /// The text without diacritics and without leading and trailing white space.
        /// </summary>
        public static string NormalizeText(string text)
        {
            StringBuilder result = new StringBuilder();
            foreach (char c in text.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    result.Append(c);
                }
            }
            return result.ToString().Normalize(NormalizationForm.FormC).Trim();
        }
    }
}
