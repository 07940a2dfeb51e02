/*
 * Lets the user review and complete one export before it is written. Source must run first: it
 * keeps the exporter, binds the header controls to the first row of the header table through
 * dataHeaderBindingSource, puts the record table in the grid, and shows the record count and
 * totals. The export button commits the pending header edit, validates, asks for a path that
 * starts in the stored folder with an offered name, writes the file and records the path, then
 * closes with OK. Any failure is shown in a warning dialog and the form stays open; Cancel closes
 * without writing.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using LcPdkExport;

internal sealed partial class ExportOptionsForm : Form
{
    /// <summary>
    /// Links the header controls to the header table; its current row is the first row, the same
    /// one GetHeaderRow returns.
    /// </summary>
    private BindingSource dataHeaderBindingSource;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton toolStripButtonExport;
    private System.Windows.Forms.ToolStripButton toolStripButtonCancel;
    private ellelix.TabControlEx tabControlExHeader;
    private System.Windows.Forms.TabPage tabPageHeaderMain;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.TextBox textBox_TradingPartnerName;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.TextBox textBox_TradingPartnerICO;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.TextBox textBox_PriceOtherCurTotal;
    private System.Windows.Forms.TextBox textBox_PriceTotal;
    private System.Windows.Forms.TextBox textBox_TermOfDelivery;
    /// <summary>
    /// Both header dates can be cleared. Export writes a date equal to Exporter.MinDate as an empty
    /// field.
    /// </summary>
    private NullableDatePicker dateTimePicker_DocumentDate;
    private System.Windows.Forms.TextBox textBox_PaymentType;
    private NullableDatePicker dateTimePicker_DateOfTaxableSupply;
    private System.Windows.Forms.TextBox textBox_ElectronicSignaturePerson;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.TextBox textBox_VariableSymbol;
    private System.Windows.Forms.TextBox textBox_ConstantSymbol;
    private System.Windows.Forms.TextBox textBox_SpecificSymbol;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.ToolStrip toolStrip2;
    private System.Windows.Forms.ToolStripButton toolStripButtonExportFile;
    private System.Windows.Forms.ToolStripButton toolStripButtonSendFromFile;
    private System.Windows.Forms.ToolStripButton toolStripButtonClearAll;
    /// <summary>
    /// Grid of line items that the mouse wheel pages through.
    /// </summary>
    private KeyboardScrollGrid dataGridViewRecTable;
    private System.Windows.Forms.TextBox textBox5;
    private System.Windows.Forms.Label label15;
    /// <summary>
    /// Exporter whose data this form edits; it is set through Source before ShowDialog.
    /// </summary>
    private FileExporter exporter;

    public ExportOptionsForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Designer components are released only on an explicit Dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Keeps the exporter and shows its data: the header row through dataHeaderBindingSource, the
    /// records in the grid and the totals of the records.
    /// </summary>
    public void Source(FileExporter value)
    {
        exporter = value;
        DataRow header = exporter.GetHeaderRow();
        dataHeaderBindingSource.DataSource = header.Table;
        // Each header control is bound to one header column, so the values typed here are the ones
        // ValidateInput and the file writer read.
        BindHeader(textBox_TradingPartnerName, "Text", -1218460713);
        BindHeader(textBox_TradingPartnerICO, "Text", -1218460823);
        BindHeader(dateTimePicker_DocumentDate, "Value", -1218460839);
        BindHeader(dateTimePicker_DateOfTaxableSupply, "Value", -1218460816);
        BindHeader(textBox_TermOfDelivery, "Text", -1218460740);
        BindHeader(textBox_PaymentType, "Text", -1218460884);
        BindHeader(textBox_ElectronicSignaturePerson, "Text", -1218460922);
        BindHeader(textBox_VariableSymbol, "Text", -1218460875);
        BindHeader(textBox_ConstantSymbol, "Text", -1218461475);
        BindHeader(textBox_SpecificSymbol, "Text", -1218461448);
        BindHeader(textBox5, "Text", -1218461559);
        // A date equal to MinDate is shown as an empty field.
        dateTimePicker_DocumentDate.NullableValue((DateTime)header[ResourceStrings2.GetString(-1218460839)]);
        // The casts throw if a date column holds DBNull; a picker turns blank only when the date
        // equals its own MinimumDateTime.
        dateTimePicker_DateOfTaxableSupply.NullableValue((DateTime)header[ResourceStrings2.GetString(-1218460816)]);

        // The grid is bound to the exporter's own record table, so edits made in the grid go
        // straight into the data that is exported.
        DataTable records = exporter.Data().Tables["dataRecords"];
        dataGridViewRecTable.DataSource = records;
        label5.Text = records.Rows.Count.ToString();
        // Totals are recomputed from the records as sums of lines rounded to two places; with no
        // records the single row still exists and both show zero. N2 formats in the current
        // culture.
        DataRow totals = exporter.CreateVATBalanceTable().Rows[0];
        textBox_PriceTotal.Text = ((decimal)totals["PriceTotal"]).ToString("N2");
        textBox_PriceOtherCurTotal.Text = ((decimal)totals["PriceOtherCurTotal"]).ToString("N2");
    }

    private void BindHeader(Control control, string propertyName, int columnId)
    {
        // Formatting is off and updates use OnPropertyChanged, so the bound header column changes
        // on every edit of the control rather than only when the control is validated.
        control.DataBindings.Add(propertyName, dataHeaderBindingSource, ResourceStrings2.GetString(columnId), false, DataSourceUpdateMode.OnPropertyChanged);
    }

    private void toolStripButtonExport_Click(object sender, EventArgs e)
    {
        ExportToFile();
    }

    private void toolStripButtonCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// All problems of the data are shown at once and nothing is written. Otherwise the user picks
    /// the file, the file is written and the export marked, and the form closes with OK.
    /// </summary>
    private void ExportToFile()
    {
        // Ends the edit pending on the current header row so validation and formatting read the
        // committed values.
        dataHeaderBindingSource.EndEdit();
        StringBuilder sbError = new StringBuilder();
        if (!exporter.ValidateInput(ref sbError))
        {
            ShowProblem(sbError.ToString());
            return;
        }

        using (SaveFileDialog dialog = new SaveFileDialog())
        {
            // MarkExported stores the folder of each saved file in this settings column, so the
            // next export opens there.
            dialog.InitialDirectory = exporter.GetSettingsRow()[ResourceStrings2.GetString(-1218461075)].ToString();
            dialog.FileName = exporter.BuildFileName();
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // On a write error SaveToFile has stored a message in ErrorMessage; the form stays
            // open and the export is not marked.
            if (!exporter.SaveToFile(dialog.FileName))
            {
                ShowProblem(exporter.ErrorMessage());
                return;
            }
            // Records the folder, the full path and the action in the settings row and commits
            // them with AcceptChanges.
            exporter.MarkExported(dialog.FileName, ExportFileReturnActionEnum.ExportToFile);
        }
        // Closing with OK is what makes RunExportWizard report success through ValidateShowDialog.
        DialogResult = DialogResult.OK;
    }

    private void ShowProblem(string message)
    {
        // Hides the Cancel button for this message; the title is the form's own caption.
        MessageInfo info = new MessageInfo(Text, "Doklad nelze exportovat", MessageLevel.Warning, message);
        info.ShowCancelButton(false);
        info.ShowMessageDialog();
    }
}
