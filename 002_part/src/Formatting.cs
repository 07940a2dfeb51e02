using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using LcPdkExport;

namespace Utilities
{
    /// <summary>
    /// Path and text helpers of the program; most hand on to LcPdkExport.Exporter.
    /// </summary>
    internal static class Formatting
    {
        public static string pz(string path)
        {
            return Exporter.IncludeTrailingPathDelimiter(path);
        }

        public static string qa(string path)
        {
            return Exporter.ExcludeTrailingPathDelimiter(path);
        }

        /// <summary>
        /// The last name of a path, e.g. the folder name of "C:\Data\Firm.001".
        /// </summary>
        public static string qd(string path)
        {
            return Path.GetFileName(path);
        }

        public static string py(string name, char replaceChar)
        {
            return Exporter.ReplaceIllegalCharactersFile(name, replaceChar);
        }

        public static bool py(BindingSource source, string propertyName, object key)
        {
            return Exporter.BindingSourceLocate(source, propertyName, key);
        }

        /// <summary>
        /// The default date of a record: the minimum date.
        /// </summary>
        public static System.DateTime py()
        {
            return GetMinimumDate();
        }

        public static System.DateTime GetMinimumDate()
        {
            return Exporter.MinDate;
        }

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
