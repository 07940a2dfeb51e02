/*
 * Holds a DataSet and a chosen export format and, in DoWork, hands both to a new FileExporter and
 * returns what its RunExportWizard returns. CreateObjectDataset builds the empty three-table
 * DataSet that callers fill before constructing an Exporter, with every table and column name read
 * from ResourceStrings2 at run time. The static members below it are independent helpers:
 * positioning a BindingSource, cropping strings, replacing characters found in a lazily built
 * lookup, and adding or removing a trailing directory separator.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

using System.IO;
using System.Windows.Forms;

namespace LcPdkExport
{
    /// <summary>
    /// Its only value is 0, so a field of this type that is never assigned already holds
    /// DodaciListPDK8.
    /// </summary>
    public enum ExportFileFormatEnum
    {
        DodaciListPDK8 = 0
    }

    public enum ExportFileReturnActionEnum
    {
        None = 0,
        ExportToFile = 1
    }

    public class Exporter
    {
        public System.Data.DataSet ObjectDataset
        {
            get
            {
                return objectDataset;
            }
            set
            {
                objectDataset = value;
            }
        }

        public ExportFileFormatEnum ExportFileFormat
        {
            get
            {
                return exportFileFormat;
            }
            set
            {
                exportFileFormat = value;
            }
        }

        #region Constructors

        #region Constructor

        /// <summary>
        /// Both values are stored through the property setters with no checks; a null DataSet is
        /// kept and passed on to FileExporter when DoWork runs.
        /// </summary>
        public Exporter(DataSet ObjectDataset,ExportFileFormatEnum ExportFileFormat)
        {
            this.ObjectDataset = ObjectDataset;
            this.ExportFileFormat = ExportFileFormat;
        }

        #endregion

        #endregion

        #region Functions

        #region Public

        #region Export

        /// <summary>
        /// A fresh FileExporter is built on every call from the current property values, so changes
        /// made to ObjectDataset or ExportFileFormat after construction are used by the next call.
        /// </summary>
        public bool DoWork() 
        {
            bool ret = false;

            FileExporter exporter = new FileExporter(this.ObjectDataset,this.ExportFileFormat);
            ret = exporter.RunExportWizard();

            return ret;
        }

        #endregion

        #endregion

        #region Static

        #region Create

        /// <summary>
        /// Returns a DataSet with no rows; the first table has 6 columns, the second 14 and the
        /// third 15, and all three begin with a Guid column whose name comes from the same resource
        /// id, while the third also has a second Guid column.
        /// </summary>
        public static DataSet CreateObjectDataset()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable(ResourceStrings2.GetString(-1218461111));

            dt.Columns.Add(ResourceStrings2.GetString(-1218461116), typeof(System.Guid));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461091), typeof(string));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461075), typeof(string));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461070), typeof(string));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461153), typeof(int));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461150), typeof(bool));

            ds.Tables.Add(dt);

            // Reusing dt is fine because the previous table is already owned by ds.Tables.
            dt = new DataTable(ResourceStrings2.GetString(-1218460712));

            dt.Columns.Add(ResourceStrings2.GetString(-1218461116),typeof(System.Guid));
            dt.Columns.Add(ResourceStrings2.GetString(-1218460713),typeof(string));
            dt.Columns.Add(ResourceStrings2.GetString(-1218460688),typeof(string));
            dt.Columns.Add(ResourceStrings2.GetString(-1218460776),typeof(string));
            dt.Columns.Add(ResourceStrings2.GetString(-1218460740),typeof(string));
            dt.Columns.Add(ResourceStrings2.GetString(-1218460839), typeof(System.DateTime));
            dt.Columns.Add(ResourceStrings2.GetString(-1218460823),typeof(string));
            dt.Columns.Add(ResourceStrings2.GetString(-1218460816), typeof(System.DateTime));
            dt.Columns.Add(ResourceStrings2.GetString(-1218460922),typeof(string));
            dt.Columns.Add(ResourceStrings2.GetString(-1218460884),typeof(string));
            dt.Columns.Add(ResourceStrings2.GetString(-1218460875),typeof(string));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461475),typeof(string));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461448), typeof(string));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461559), typeof(string));

            ds.Tables.Add(dt);

            dt = new DataTable(ResourceStrings2.GetString(-1218461540));

            dt.Columns.Add(ResourceStrings2.GetString(-1218461116), typeof(System.Guid));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461526), typeof(System.Guid));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461511), typeof(string));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461620), typeof(string));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461601), typeof(decimal));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461598), typeof(decimal));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461688), typeof(decimal));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461678), typeof(decimal));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461636), typeof(decimal));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461233), typeof(decimal));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461204), typeof(string));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461188), typeof(DateTime));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461297), typeof(string));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461296), typeof(string));
            dt.Columns.Add(ResourceStrings2.GetString(-1218461280), typeof(string));

            ds.Tables.Add(dt);

            return ds;
        }

        #endregion
            
        /// <summary>
        /// Tied to the lower bound of the WinForms DateTimePicker, so a date compared or stored
        /// against it stays within what that picker can show.
        /// </summary>
        public static System.DateTime MinDate
        {
            get
            {
                return System.Windows.Forms.DateTimePicker.MinimumDateTime;
            }
        }

        /// <summary>
        /// BindingSource.Find returns -1 when no item matches, and then Position is left where it
        /// was and false is returned; on a match the current item moves to the found index.
        /// </summary>
        public static bool BindingSourceLocate(BindingSource Source, string PropertyName, object Key)
        {
            bool ret = false;

            int idx = Source.Find(PropertyName, Key);
            if (idx > -1)
            {
                Source.Position = idx;
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Function crops the string after specified chars count
        /// </summary>
        /// <param name="Value">String to crop</param>
        /// <param name="Length">Length to leave in the string</param>
        /// <returns>Cropped string</returns>
        public static string CropString(string Value, int Length)
        {
            // Null and empty input are returned as given; otherwise, for example,
            // CropString("abcdef", 4) gives "abcd" and CropString("abc", 4) gives "abc" unchanged.
            if (string.IsNullOrEmpty(Value))
            {
                return Value;
            }

            if (Value.Length <= Length)
            {
                return Value;
            }

            return Value.Substring(0, Length);
        }

        /// <summary>
        /// Each character is looked up as a one-character string and, if present, replaced by
        /// ReplaceChar, so the result always has the same length as Name; null and empty names are
        /// returned unchanged.
        /// </summary>
        public static string ReplaceIllegalCharactersFile(string Name, char ReplaceChar)
        {
            string ret = Name;

            if (string.IsNullOrEmpty(Name))
            {
                return ret;
            }

            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < Name.Length; i++)
            {
                char c = Name[i];

                // The nine-entry dictionary is built once, inside the loop on the first character
                // of the first non-empty call, and kept in the static IllegalCharLookup.lookup for
                // every later call; only its keys matter, the int values are never read.
                if (IllegalCharLookup.lookup == null)
                {
                    Dictionary<string, int> lookup = new Dictionary<string, int>(9);
                    lookup.Add(ResourceStrings2.GetString(-1218461260), 0);
                    lookup.Add(ResourceStrings2.GetString(-1218461364), 1);
                    lookup.Add(ResourceStrings2.GetString(-1218461372), 2);
                    lookup.Add(ResourceStrings2.GetString(-1218461348), 3);
                    lookup.Add(ResourceStrings2.GetString(-1218461356), 4);
                    lookup.Add(ResourceStrings2.GetString(-1218461332), 5);
                    lookup.Add(ResourceStrings2.GetString(-1218461340), 6);
                    lookup.Add(ResourceStrings2.GetString(-1218461316), 7);
                    lookup.Add(ResourceStrings2.GetString(-1218461324), 8);
                    IllegalCharLookup.lookup = lookup;
                }

                // Because each key is compared with a single-character string, only keys that are
                // one character long can ever match.
                if (IllegalCharLookup.lookup.ContainsKey(Convert.ToString(c)))
                {
                    sb.Append(ReplaceChar);
                }
                else
                {
                    sb.Append(Name[i]);
                }
            }

            ret = sb.ToString();

            return ret;
        }

        /// <summary>
        /// Only DirectorySeparatorChar is checked, so on Windows "C:\temp" becomes "C:\temp\" while
        /// a path already ending in the alternate separator '/' still gets a second delimiter
        /// added.
        /// </summary>
        public static string IncludeTrailingPathDelimiter(string Path)
        {
            if(Path.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                return Path;
            }

            return Path + System.IO.Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Exactly one trailing separator is removed, so a path ending in two separators keeps one
        /// of them.
        /// </summary>
        public static string ExcludeTrailingPathDelimiter(string Path)
        {
            if (Path.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                return Path.Substring(0, Path.Length - 1);
            }

            return Path;
        }

        /// <summary>
        /// FileInfo resolves a relative name against the current directory, so a bare "report.txt"
        /// yields the full current directory path rather than an empty string.
        /// </summary>
        public static string ExtractFileDir(string FileName)
        {
            FileInfo fi = new FileInfo(FileName);
            return fi.DirectoryName;
        }

        #endregion

        #endregion

        #region Variables

        #region Private

        private System.Data.DataSet objectDataset;

        private ExportFileFormatEnum exportFileFormat;

        #endregion

        #endregion
    }
}

/// <summary>
/// Shared by every call of ReplaceIllegalCharactersFile; the field stays null until the first call
/// with a non-empty name fills it.
/// </summary>
internal sealed class IllegalCharLookup
{
    internal static System.Collections.Generic.Dictionary<string, int> lookup;
}
