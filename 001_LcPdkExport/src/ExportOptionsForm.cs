using System.Windows.Forms;
using System.ComponentModel;

internal sealed partial class ExportOptionsForm : Form
{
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
    protected override void Dispose(bool Y)
    {
        if (Y && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(Y);
    }
    
}
