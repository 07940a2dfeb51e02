/*
 * Turns a DataSet holding the tables dataHeader, exportOptions and dataRecords into a
 * pipe-separated text file in code page 1250. RunExportWizard goes on only when the settings row
 * holds "NEW", and then hands this exporter to a modal ExportOptionsForm; ValidateInput,
 * BuildFileName, SaveToFile and MarkExported are public steps for callers. SaveToFile builds the
 * text through FormatDataForTXTexport, which takes grand totals and per-rate totals from the
 * one-row table made by CreateVATBalanceTable. Every step reads the first row of dataHeader or
 * exportOptions, so both tables need at least one row.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using LcPdkExport;

internal sealed class FileExporter
{
    #region private fields

    private DataSet dataSet;
    private ExportFileFormatEnum exportFileFormat;
    /// <summary>
    /// Set only by SaveToFile when the write throws and never cleared, so after a later success it
    /// can still hold an earlier failure.
    /// </summary>
    private string errorMessage;
    #endregion

    #region constructor

    /// <summary>
    /// Stores both values without checking them; a null or incomplete DataSet only fails once a
    /// method reads its tables.
    /// </summary>
    public FileExporter(DataSet dataSet, ExportFileFormatEnum exportFileFormat)
    {
        Data(dataSet);
        OutputFormat(exportFileFormat);
    }

    public DataSet Data()
    {
        return dataSet;
    }

    public void Data(DataSet value)
    {
        dataSet = value;
    }

    public ExportFileFormatEnum OutputFormat()
    {
        return exportFileFormat;
    }

    public void OutputFormat(ExportFileFormatEnum value)
    {
        exportFileFormat = value;
    }

    public string ErrorMessage()
    {
        return errorMessage;
    }

    public void ErrorMessage(string value)
    {
        errorMessage = value;
    }
    #endregion

    #region public functions

    /// <summary>
    /// Returns false without showing any dialog when the settings row is not marked "NEW";
    /// otherwise the result is whether the options dialog was closed with OK.
    /// </summary>
    public bool RunExportWizard()
    {
        bool vysledek = false;
        // if data is not valid, don't continue.
        if (!IsDataValidForExport())
        {
            return vysledek;
        }
        vysledek = ValidateShowDialog();
        return vysledek;
    }

    /// <summary>
    /// Only the first row of dataHeader is ever read; an empty table makes the indexer throw.
    /// </summary>
    public DataRow GetHeaderRow()
    {
        return Data().Tables["dataHeader"].Rows[0];
    }

    /// <summary>
    /// Same rule as GetHeaderRow, for the first row of exportOptions.
    /// </summary>
    public DataRow GetSettingsRow()
    {
        return Data().Tables["exportOptions"].Rows[0];
    }

    /// <summary>
    /// Returns false if formatting fails or the write throws. On a write error the formatted error
    /// message is stored in ErrorMessage.
    /// </summary>
    public bool SaveToFile(string filePath)
    {
        bool vysledek = false;
        StringBuilder sbValue = new StringBuilder();
        // format data for export 
        if (!FormatDataForTXTexport(ref sbValue))
        {
            return vysledek;
        }

        // save to file
        Encoding win1250 = Encoding.GetEncoding(1250);
        try
        {
            // WriteAllText creates the file or overwrites an existing one with the whole text in
            // one step.
            System.IO.File.WriteAllText(filePath, sbValue.ToString(), win1250);

            vysledek = true;
        }
        catch (Exception ex)
        {
            // The message is built from a resource pattern with the path as {0} and the exception
            // text as {1}.
            ErrorMessage(string.Format(ResourceStrings2.GetString(-1218458356), filePath, ex.Message));
            return vysledek;
        }
        return vysledek;
    }

    /// <summary>
    /// Runs every check without stopping at the first failure and appends one line per failure to
    /// sbError, which is not cleared first; returns true only when no check failed. Record messages
    /// name the failing record by the value of another of its columns.
    /// </summary>
    public bool ValidateInput(ref StringBuilder sbError)
    {
        bool vysledek = true;
        DataRow dataHeader = GetHeaderRow();

        // DataRow
        if (string.IsNullOrEmpty(dataHeader[ResourceStrings2.GetString(-1218460713)].ToString()))
        {
            sbError.AppendLine(ResourceStrings2.GetString(-1218456853));
            vysledek = false;
        }

        if (string.IsNullOrEmpty(dataHeader[ResourceStrings2.GetString(-1218460688)].ToString()))
        {
            sbError.AppendLine(ResourceStrings2.GetString(-1218456938));
            vysledek = false;
        }

        if (string.IsNullOrEmpty(dataHeader[ResourceStrings2.GetString(-1218460776)].ToString()))
        {
            sbError.AppendLine(ResourceStrings2.GetString(-1218457011));
            vysledek = false;
        }

        if (string.IsNullOrEmpty(dataHeader[ResourceStrings2.GetString(-1218460740)].ToString()))
        {
            sbError.AppendLine(ResourceStrings2.GetString(-1218457086));
            vysledek = false;
        }

        // The date passes unless it equals Exporter.MinDate, the same value TextFormatting writes
        // as an empty field; the cast needs the field to hold a DateTime.
        if ((DateTime)dataHeader[ResourceStrings2.GetString(-1218460839)] == Exporter.MinDate)
        {
            sbError.AppendLine(ResourceStrings2.GetString(-1218457035));
            vysledek = false;
        }

        if (string.IsNullOrEmpty(dataHeader[ResourceStrings2.GetString(-1218460823)].ToString()))
        {
            sbError.AppendLine(ResourceStrings2.GetString(-1218456614));
            vysledek = false;
        }
        
        // DataTable

        foreach (DataRow row in Data().Tables["dataRecords"].Rows)
        {
            if (string.IsNullOrEmpty(row[ResourceStrings2.GetString(-1218461620)].ToString()))
            {
                sbError.AppendLine(string.Format(ResourceStrings2.GetString(-1218456577), row[ResourceStrings2.GetString(-1218461511)].ToString()));
                vysledek = false;
            }

            // Only an exact zero fails, so 0.00 fails while 0.001 passes; this column is also the
            // second factor of each line's PriceTotal.
            if ((decimal)row[ResourceStrings2.GetString(-1218461688)] == 0)
            {
                sbError.AppendLine(string.Format(ResourceStrings2.GetString(-1218456652), row[ResourceStrings2.GetString(-1218461511)].ToString()));
                vysledek = false;
            }
        }

        return vysledek;
    }

    /// <summary>
    /// The name source falls back in order: the first header field, then another header field when
    /// that is empty, then a resource default, and illegal file-name characters are replaced by '_'
    /// before the result is put into a resource pattern.
    /// </summary>
    public string BuildFileName()
    {
        DataRow dataHeader = GetHeaderRow();
        string nameOfTP = dataHeader[ResourceStrings2.GetString(-1218460713)].ToString();
        if (string.IsNullOrEmpty(nameOfTP))
        {
            nameOfTP = dataHeader[ResourceStrings2.GetString(-1218460740)].ToString();
        }
        if (string.IsNullOrEmpty(nameOfTP))
        {
            nameOfTP = ResourceStrings2.GetString(-1218456715);
        }
        // construct a name of file
        string offeredFileName = string.Format(ResourceStrings2.GetString(-1218456830), Exporter.ReplaceIllegalCharactersFile(nameOfTP, '_'));
        return offeredFileName;
    }

    /// <summary>
    /// Writes the folder of path, path itself and the action as its int value into the settings
    /// row; AcceptChanges then ends the edit and commits it, so the row reads as unchanged and
    /// these writes do not show among the DataSet's pending changes.
    /// </summary>
    public void MarkExported(string path, ExportFileReturnActionEnum action)
    {
        DataRow exportOptions = GetSettingsRow();

        exportOptions.BeginEdit();
        exportOptions[ResourceStrings2.GetString(-1218461075)] = Exporter.ExtractFileDir(path);
        exportOptions[ResourceStrings2.GetString(-1218461070)] = path;
        exportOptions[ResourceStrings2.GetString(-1218461153)] = (int)action;
        exportOptions.AcceptChanges();
    }

    #endregion

    #region private functions

    /// <summary>
    /// Writes one header line, then one line per record, then an optional trailing block; text
    /// fields go through Exporter.CropString with a maximum length. Always returns true.
    /// </summary>
    private bool FormatDataForTXTexport(ref StringBuilder sbValue)
    {
        bool vysledek = false;

        // Every field, the last one on a line included, is followed by the separator, so each line
        // ends with "|".
        string separator = "|";
        // CRLF goes before each record and before the trailing block, never after, so the text has
        // no line break at its end.
        string newLine = "\r" + '\n';

        DataTable vatBalance = CreateVATBalanceTable();
        // When this setting is true, the four amounts passed with it on each record line are
        // written as an empty field when they are zero.
        bool LPC_IntegerCurrenceUnit = (bool)GetSettingsRow()[ResourceStrings2.GetString(-1218461150)];
        DataRow dataHeader = GetHeaderRow();

        sbValue.Append(TextFormatting(ResourceStrings2.GetString(-1218456816), 3) + separator);
        sbValue.Append(TextFormatting(dataHeader[ResourceStrings2.GetString(-1218460688)].ToString(), 16) + separator);
        sbValue.Append(TextFormatting(dataHeader[ResourceStrings2.GetString(-1218460776)].ToString(), 12) + separator);
        sbValue.Append(TextFormatting(dataHeader[ResourceStrings2.GetString(-1218460740)].ToString(), 12) + separator);
        sbValue.Append(TextFormatting((DateTime)dataHeader[ResourceStrings2.GetString(-1218460839)], false) + separator);
        sbValue.Append(TextFormatting(dataHeader[ResourceStrings2.GetString(-1218460823)].ToString(), 8) + separator);
        // The record count is written as text with a maximum length of 8.
        sbValue.Append(TextFormatting(Data().Tables["dataRecords"].Rows.Count.ToString(), 8) + separator);
        // Grand totals come from the single row of vatBalance, written with six decimals.
        sbValue.Append(TextFormatting((decimal)vatBalance.Rows[0]["PriceTotal"]) + separator);
        sbValue.Append(TextFormatting((decimal)vatBalance.Rows[0]["PriceOtherCurTotal"]) + separator);
        // This date is the only one passed with true, so it is written as ddMMyyyy while the
        // others go as yyyyMMdd; Exporter.MinDate gives an empty field either way.
        sbValue.Append(TextFormatting((DateTime)dataHeader[ResourceStrings2.GetString(-1218460816)], true) + separator);
        sbValue.Append(TextFormatting(dataHeader[ResourceStrings2.GetString(-1218460922)].ToString(), 20) + separator);
        sbValue.Append(TextFormatting(dataHeader[ResourceStrings2.GetString(-1218460884)].ToString(), 1) + separator);
        sbValue.Append(TextFormatting(dataHeader[ResourceStrings2.GetString(-1218460875)].ToString(), 16) + separator);
        sbValue.Append(TextFormatting(dataHeader[ResourceStrings2.GetString(-1218461475)].ToString(), 16) + separator);
        sbValue.Append(TextFormatting(dataHeader[ResourceStrings2.GetString(-1218461448)].ToString(), 16) + separator);
        sbValue.Append(TextFormatting(((int)vatBalance.Rows[0]["CountOfVATLevel"]).ToString(), 1) + separator);

        // One rate|total|other-currency-total triple follows per rate, in the order each rate
        // first appears among the records; with no records there is none.
        string tempCodesVatLevel = vatBalance.Rows[0]["StringCodesVATLevel"].ToString();

        // Convert.ToDecimal parses each code with the current culture, the one that formatted it
        // with N4 in CreateVATBalanceTable, and the rate is written back with six decimals, e.g.
        // 21.0000 becomes 21.000000.
        foreach (string codeVatLevel in tempCodesVatLevel.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
        {
            sbValue.Append(TextFormatting(Convert.ToDecimal(codeVatLevel)) + separator);
            sbValue.Append(TextFormatting((decimal)vatBalance.Rows[0][string.Format("PriceTotal_{0}", codeVatLevel)]) + separator);
            sbValue.Append(TextFormatting((decimal)vatBalance.Rows[0][string.Format("PriceOtherCurTotal_{0}", codeVatLevel)]) + separator);
        }

        // foreach cycle for DataRow_RecLine
        foreach (DataRow row in Data().Tables["dataRecords"].Rows)
        {
            sbValue.Append(newLine);

            sbValue.Append(TextFormatting(row[ResourceStrings2.GetString(-1218461620)].ToString(), 16) + separator);
            sbValue.Append(TextFormatting((decimal)row[ResourceStrings2.GetString(-1218461601)]) + separator);
            sbValue.Append(TextFormatting((decimal)row[ResourceStrings2.GetString(-1218461598)], LPC_IntegerCurrenceUnit) + separator);
            sbValue.Append(TextFormatting((decimal)row[ResourceStrings2.GetString(-1218461688)], LPC_IntegerCurrenceUnit) + separator);
            sbValue.Append(TextFormatting((decimal)row[ResourceStrings2.GetString(-1218461678)], LPC_IntegerCurrenceUnit) + separator);
            sbValue.Append(TextFormatting((decimal)row[ResourceStrings2.GetString(-1218461636)]) + separator);
            sbValue.Append(TextFormatting((decimal)row[ResourceStrings2.GetString(-1218461233)], LPC_IntegerCurrenceUnit) + separator);
            sbValue.Append(TextFormatting(row[ResourceStrings2.GetString(-1218461204)].ToString(), 20) + separator);
            sbValue.Append(TextFormatting((DateTime)row[ResourceStrings2.GetString(-1218461188)], false) + separator);
            sbValue.Append(TextFormatting(row[ResourceStrings2.GetString(-1218461297)].ToString(), 7) + separator);
            sbValue.Append(TextFormatting(row[ResourceStrings2.GetString(-1218461296)].ToString(), 50) + separator);
            sbValue.Append(TextFormatting(row[ResourceStrings2.GetString(-1218461280)].ToString(), 16) + separator);
        }


        // The trailing block appears only when this header field has text: a resource text on its
        // own line, then the field value as it is, not cropped.
        if (!string.IsNullOrEmpty(dataHeader[ResourceStrings2.GetString(-1218461559)].ToString()))
        {
            sbValue.Append(newLine);
            sbValue.Append(ResourceStrings2.GetString(-1218457445));
            sbValue.Append(newLine);
            sbValue.Append(dataHeader[ResourceStrings2.GetString(-1218461559)].ToString());
        }

        vysledek = true;
        return vysledek;
    }

    /// <summary>
    /// Builds a one-row table with a PriceTotal_ and a PriceOtherCurTotal_ column for each distinct
    /// rate in dataRecords, plus CountOfVATLevel, StringCodesVATLevel (the codes joined by ';' in
    /// order of first appearance) and both grand totals. E.g. records at rates 21, 15, 21 under a
    /// culture with "." as decimal separator give two column pairs, a count of 2 and the codes
    /// "21.0000;15.0000".
    /// </summary>
    internal DataTable CreateVATBalanceTable()
    {
        DataTable vatBalance = new DataTable();

        List<string> vatLevels = new List<string>();

        foreach (DataRow row in Data().Tables["dataRecords"].Rows)
        {
            decimal row_percentage = (decimal)row[ResourceStrings2.GetString(-1218461636)];
            // Rates are keyed by their N4 text in the current culture, so values equal to four
            // decimal places share one group.
            string strpercentage = row_percentage.ToString("N4");

            if (!vatLevels.Contains(strpercentage))
            {
                vatLevels.Add(strpercentage);
            }
        }

        string tempCodesVatLevel = string.Empty;

        foreach (string vatLevel in vatLevels)
        {
            vatBalance.Columns.Add(string.Format("PriceTotal_{0}", vatLevel), typeof(decimal));
            vatBalance.Columns.Add(string.Format("PriceOtherCurTotal_{0}", vatLevel), typeof(decimal));

            if (!string.IsNullOrEmpty(tempCodesVatLevel))
            {
                tempCodesVatLevel += ";";
            }
            tempCodesVatLevel += vatLevel;
        }

        vatBalance.Columns.Add("CountOfVATLevel", typeof(int));

        vatBalance.Columns.Add("StringCodesVATLevel", typeof(string));
        vatBalance.Columns.Add("PriceTotal", typeof(decimal));
        vatBalance.Columns.Add("PriceOtherCurTotal", typeof(decimal));

        DataRow row0 = vatBalance.NewRow();

        // Grand totals start at zero, so an empty dataRecords still gives totals of 0, a count of
        // 0 and an empty code string.
        row0["PriceTotal"] = 0m;
        row0["PriceOtherCurTotal"] = 0m;

        foreach (DataRow row in Data().Tables["dataRecords"].Rows)
        {
            string temp = ((decimal)row[ResourceStrings2.GetString(-1218461636)]).ToString("N4");

            // Rate columns start as DBNull in the new row and are set to zero on the first record
            // of that rate before anything is added.
            if (row0[string.Format("PriceTotal_{0}", temp)] == System.DBNull.Value)
            {
                row0[string.Format("PriceTotal_{0}", temp)] = 0m;
            }

            if (row0[string.Format("PriceOtherCurTotal_{0}", temp)] == System.DBNull.Value)
            {
                row0[string.Format("PriceOtherCurTotal_{0}", temp)] = 0m;
            }

            // Each line total is rounded to 2 places before it is added, so the sums are sums of
            // rounded lines: 3 × 1.005 = 3.015 gives 3.02, and three such lines sum to 9.06 rather
            // than 9.045.
            decimal linePriceTotal = Math.Round((decimal)row[ResourceStrings2.GetString(-1218461601)] * (decimal)row[ResourceStrings2.GetString(-1218461688)], 2, MidpointRounding.AwayFromZero);
            decimal linePriceOtherCurTotal = Math.Round((decimal)row[ResourceStrings2.GetString(-1218461601)] * (decimal)row[ResourceStrings2.GetString(-1218461678)], 2, MidpointRounding.AwayFromZero);

            row0[string.Format("PriceTotal_{0}", temp)] = (decimal)row0[string.Format("PriceTotal_{0}", temp)] + linePriceTotal;

            row0[string.Format("PriceOtherCurTotal_{0}", temp)] = (decimal)row0[string.Format("PriceOtherCurTotal_{0}", temp)] + linePriceOtherCurTotal;

            row0["PriceTotal"] = (decimal)row0["PriceTotal"] + linePriceTotal;

            row0["PriceOtherCurTotal"] = (decimal)row0["PriceOtherCurTotal"] + linePriceOtherCurTotal;
        }

        row0["CountOfVATLevel"] = vatLevels.Count;

        row0["StringCodesVATLevel"] = tempCodesVatLevel;

        vatBalance.Rows.Add(row0);

        return vatBalance;
    }

    private string TextFormatting(string s, int maxLength)
    {
        return Exporter.CropString(s, maxLength);
    }

    private string TextFormatting(DateTime t, bool NullAsEmpty)
    {
        if (t == Exporter.MinDate)
        {
            return string.Empty;
        }
        if (NullAsEmpty)
        {
            return t.ToString("ddMMyyyy");
        }

        return t.ToString("yyyyMMdd");
    }

    /// <summary>
    /// Always six decimals with "." as separator and no grouping, e.g. 1234.5 gives 1234.500000.
    /// </summary>
    private string TextFormatting(decimal d)
    {
        return d.ToString("0.000000", CultureSetter());
    }

    /// <summary>
    /// Zero becomes an empty field only when the flag is true; otherwise, and for every nonzero
    /// value, the six-decimal form is used.
    /// </summary>
    private string TextFormatting(decimal d, bool nullAsEmpty)
    {
        if (d == 0)
        {
            if (nullAsEmpty)
            {
                return string.Empty;
            }
        }
        return TextFormatting(d);
    }

    /// <summary>
    /// A new culture is built on each call, with its decimal separator set to "." and its group
    /// separator removed.
    /// </summary>
    private System.Globalization.CultureInfo CultureSetter()
    {
        // creating culture info 
        System.Globalization.CultureInfo currentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("cs-CZ");

        currentCulture.NumberFormat.NumberDecimalSeparator = ".";

        currentCulture.NumberFormat.NumberGroupSeparator = string.Empty;

        return currentCulture;
    }

    private bool ValidateShowDialog()
    {
        bool vysledek = false;

        // The dialog gets this exporter through Source before it is shown and is disposed when the
        // using block ends.
        using (ExportOptionsForm validate = new ExportOptionsForm())
        {
            validate.Source(this);

            if (validate.ShowDialog() == DialogResult.OK)
            {
                vysledek = true;
            }
        }

        return vysledek;
    }

    private bool IsDataValidForExport()
    {
        bool vysledek = false;
        DataRow exportOptions = Data().Tables["exportOptions"].Rows[0];

        // Only the exact text "NEW" in this settings field lets the export go on; any other value
        // stops it.
        if (exportOptions[ResourceStrings2.GetString(-1218461091)].ToString() != "NEW")
        {
            return vysledek;
        }

        vysledek = true;

        return vysledek;
    }

    #endregion
}
