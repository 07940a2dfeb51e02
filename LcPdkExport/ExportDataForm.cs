/*
 * Declares the controls of a dialog form: a toolbar with OK and cancel buttons, a tab control with
 * one page, text boxes with their labels, five currency edits, a nullable date picker and an
 * ExportRows instance, all set up by InitializeComponent from the constructor. Dispose releases
 * the components container before the base form cleans up.
 */
using System.Windows.Forms;
using System.ComponentModel;

internal sealed partial class ExportDataForm : Form
{
    /// <summary>
    /// Container for components that must be disposed together with the form; it may stay null,
    /// which is why Dispose checks it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton toolStripButtonOk;
    private System.Windows.Forms.ToolStripButton toolStripButtonCancel;
    private ellelix.TabControlEx tabControlEx;
    private System.Windows.Forms.TabPage tabPageMain;
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox textBox2;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private WELROFEN.Controls.LCCurrencyEdit currencyEdit1;
    private System.Windows.Forms.Label label4;
    private WELROFEN.Controls.LCCurrencyEdit currencyEdit2;
    private System.Windows.Forms.Label label5;
    private WELROFEN.Controls.LCCurrencyEdit currencyEdit3;
    private System.Windows.Forms.Label label6;
    private WELROFEN.Controls.LCCurrencyEdit currencyEdit4;
    private System.Windows.Forms.Label label7;
    private WELROFEN.Controls.LCCurrencyEdit currencyEdit5;
    private NullableDatePicker datePicker1;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.TextBox textBox3;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.TextBox textBox4;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.TextBox textBox5;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.TextBox textBox6;
    private System.Windows.Forms.Label label12;
    private ExportRows exportRows;

    public ExportDataForm()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        // The container is released only on an explicit Dispose, not from a finalizer, and only
        // when it was created.
        if (disposing && (components != null))
        {

            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
