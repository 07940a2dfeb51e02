/*
 * Lets the user edit one value mapping in a dialog. OnLoad parses the resolver's current settings
 * text into the controls, and OK writes every control back into a new settings text and passes it
 * to the resolver with SetDefinition; Storno leaves the resolver untouched. SetResolver has to
 * come before the form is shown, because both handlers read through it.
 */
using System;
using System.Windows.Forms;

/// <summary>
/// Edits one value mapping of an export field: a constant, a part of the source text, or an amount
/// calculated from the item's price slots (item fields only). The mapping is kept as the settings
/// text that ExportValueResolver.Resolve reads, and OK hands the new text to the resolver.
/// </summary>
internal sealed class MappingForm : Form
{
    private ExportValueResolver resolver;
    private System.Windows.Forms.ComboBox _CbSource;
    private System.Windows.Forms.TextBox _TxConstant;
    private System.Windows.Forms.TextBox _TxSeparator;
    private System.Windows.Forms.NumericUpDown _NuPart;
    private System.Windows.Forms.CheckBox _CbNormalize;
    private System.Windows.Forms.TextBox _TxCodes;
    private System.Windows.Forms.CheckBox _CbTotal;
    private System.Windows.Forms.ComboBox _CbAmountType;
    private System.Windows.Forms.Button _ButtonOK;
    private System.Windows.Forms.Button _ButtonCancel;

    public MappingForm()
    {
        InitializeComponent();
    }

    public void SetResolver(ExportValueResolver value)
    {
        resolver = value;
    }

    /// <summary>
    /// Fills the controls from the resolver's mapping; an empty mapping starts as a constant.
    /// </summary>
    private void OnLoad(object sender, EventArgs e)
    {
        _CbSource.Items.Add("Pevná hodnota");
        _CbSource.Items.Add("Část textu");
        // The calculation source is offered only for item fields, so a header field's list has
        // just two entries.
        if (resolver.GetColumn() == ColumnDefinition.Extended)
        {
            _CbSource.Items.Add("Výpočet z ceníku");
        }
        XmlSettingsFile settings = new XmlSettingsFile(resolver.GetDefinition(), string.Empty, false, false);
        string section = ResourceStrings.Get(-2067316347);
        int source = settings.GetInt(section, ResourceStrings.Get(-2067321235), (int)ValueSource.Constant);
        // Stored sources count from 1 and list indexes from 0, and the index is clamped to the
        // list: a stored 3 on a header field, whose list has two entries, selects index 1, and a
        // stored 0 selects index 0.
        _CbSource.SelectedIndex = Math.Min(Math.Max(source - 1, 0), _CbSource.Items.Count - 1);
        _TxConstant.Text = settings.GetText(section, ResourceStrings.Get(-2067302022), string.Empty);
        _TxSeparator.Text = settings.GetText(section, ResourceStrings.Get(-2067321224), string.Empty);
        // NumericUpDown throws when given a value below its Minimum of 1, so a stored 0 or
        // negative part is raised to 1 first.
        _NuPart.Value = Math.Max(settings.GetInt(section, ResourceStrings.Get(-2067321252), 1), 1);
        _CbNormalize.Checked = settings.GetBool(section, ResourceStrings.Get(-2067321297), false);
        _TxCodes.Text = settings.GetText(section, ResourceStrings.Get(-2067321287), string.Empty);
        _CbTotal.Checked = settings.GetBool(section, ResourceStrings.Get(-2067321323), false);
        // Only the stored value 4 selects the second entry; any other number shows as the first.
        _CbAmountType.SelectedIndex = (AmountType)settings.GetInt(section, ResourceStrings.Get(-2067321120), 0) == AmountType.Foreign ? 1 : 0;
        settings.Release();
    }

    private void _ButtonOK_Click(object sender, EventArgs e)
    {
        // Unlike OnLoad, which opens the resolver's current text, this starts from an empty one,
        // so every key below is written afresh from the controls.
        XmlSettingsFile settings = new XmlSettingsFile(string.Empty, string.Empty, false, false);
        string section = ResourceStrings.Get(-2067316347);
        // Index 0, 1 or 2 maps back to Constant 1, TextPart 2 or Calculation 3, the reverse of
        // OnLoad's minus one.
        settings.SetInt(section, ResourceStrings.Get(-2067321235), _CbSource.SelectedIndex + (int)ValueSource.Constant, false);
        settings.SetValue(section, ResourceStrings.Get(-2067302022), _TxConstant.Text, false);
        settings.SetValue(section, ResourceStrings.Get(-2067321224), _TxSeparator.Text, false);
        settings.SetInt(section, ResourceStrings.Get(-2067321252), (int)_NuPart.Value, false);
        settings.SetBool(section, ResourceStrings.Get(-2067321297), _CbNormalize.Checked, false);
        settings.SetValue(section, ResourceStrings.Get(-2067321287), _TxCodes.Text, false);
        settings.SetBool(section, ResourceStrings.Get(-2067321323), _CbTotal.Checked, false);
        settings.SetInt(section, ResourceStrings.Get(-2067321120), (int)(_CbAmountType.SelectedIndex == 1 ? AmountType.Foreign : AmountType.Local), false);
        settings.Save();
        resolver.SetDefinition(settings.GetXmlText());
        settings.Release();
        // Setting DialogResult closes the modal dialog and lets the caller see OK.
        DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// The eight editors sit in rows 27 pixels apart, each beside the caption of the same index,
    /// with tab order 0 to 7 and then OK and Storno.
    /// </summary>
    private void InitializeComponent()
    {
        this._CbSource = new System.Windows.Forms.ComboBox();
        this._TxConstant = new System.Windows.Forms.TextBox();
        this._TxSeparator = new System.Windows.Forms.TextBox();
        this._NuPart = new System.Windows.Forms.NumericUpDown();
        this._CbNormalize = new System.Windows.Forms.CheckBox();
        this._TxCodes = new System.Windows.Forms.TextBox();
        this._CbTotal = new System.Windows.Forms.CheckBox();
        this._CbAmountType = new System.Windows.Forms.ComboBox();
        this._ButtonOK = new System.Windows.Forms.Button();
        this._ButtonCancel = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this._NuPart)).BeginInit();
        this.SuspendLayout();
        string[] captions = { "Zdroj:", "Hodnota:", "Oddělovač:", "Pořadí části:", "", "Kódy (oddělené):", "", "Měna:" };
        Control[] controls = { this._CbSource, this._TxConstant, this._TxSeparator, this._NuPart, this._CbNormalize, this._TxCodes, this._CbTotal, this._CbAmountType };
        for (int i = 0; i < controls.Length; i++)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(8, 15 + i * 27);
            label.Text = captions[i];
            controls[i].Location = new System.Drawing.Point(120, 12 + i * 27);
            controls[i].Size = new System.Drawing.Size(250, 20);
            controls[i].TabIndex = i;
            this.Controls.Add(label);
            this.Controls.Add(controls[i]);
        }
        this._CbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._NuPart.Minimum = 1;
        this._CbNormalize.Text = "Odstranit diakritiku";
        this._CbTotal.Text = "Bez shody použít celkovou cenu";
        this._CbAmountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbAmountType.Items.AddRange(new object[] { "Domácí", "Cizí" });
        this._ButtonOK.Location = new System.Drawing.Point(214, 232);
        this._ButtonOK.Text = "OK";
        this._ButtonOK.TabIndex = 8;
        this._ButtonOK.Click += new System.EventHandler(this._ButtonOK_Click);
        this._ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this._ButtonCancel.Location = new System.Drawing.Point(295, 232);
        this._ButtonCancel.Text = "Storno";
        this._ButtonCancel.TabIndex = 9;
        this.Controls.Add(this._ButtonOK);
        this.Controls.Add(this._ButtonCancel);
        this.AcceptButton = this._ButtonOK;
        this.CancelButton = this._ButtonCancel;
        this.ClientSize = new System.Drawing.Size(380, 265);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Definice hodnoty";
        this.Load += new System.EventHandler(this.OnLoad);
        ((System.ComponentModel.ISupportInitialize)(this._NuPart)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
