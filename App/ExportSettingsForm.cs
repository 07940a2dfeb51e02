/*
 * A modal Windows Forms dialog that edits one ExportDefinition record: for each exported field the
 * user picks a source from a drop-down and can attach a custom definition string, edited through
 * ExportValueResolver. The caller hands the record in with SetRecord before showing the form.
 * OnLoad fills every drop-down with its fixed item list and copies the record's values into the
 * controls. OK runs SaveData, which copies the values back and closes the dialog only when the
 * template name is not empty. Drop-down positions are stored as enum values by plain casts, so
 * item i of a list stands for enum value i. Definition strings are written straight into the
 * record by property name and cleared on save when their check box is unticked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ellelix;

using LcPdkExport;

internal sealed class ExportSettingsForm : Form
{
    /// <summary>
    /// True only while OnLoad fills the controls. Setting Checked there raises CheckedChanged, and
    /// the handlers test this flag so that OnMakeVisualContent runs once at the end of the fill
    /// instead of after every assignment.
    /// </summary>
    private bool _Initializing;
    /// <summary>
    /// Container that owns the ToolTip created in InitializeComponent; Dispose releases it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolStrip _ToolStrip;
    private System.Windows.Forms.ToolStripButton _ButtonOK;
    private System.Windows.Forms.ToolStripButton _ButtonCancel;
    private SectionHeader _HeaderTemplate;
    private System.Windows.Forms.TextBox _TxTemplateName;
    private System.Windows.Forms.Label _LbTemplateName;
    private System.Windows.Forms.TextBox _TxTemplateDescrition;
    private System.Windows.Forms.Label _LbTemplateDescription;
    /// <summary>
    /// Supplier code typed as free text, with MaxLength 16 set in InitializeComponent. Unlike the
    /// other fields it has no source drop-down and no definition check box, and it is copied to
    /// PDK_KodDodavatele as is.
    /// </summary>
    private System.Windows.Forms.TextBox _TxKodDodavatele;
    private System.Windows.Forms.Label _LbDefaultKodDodavatele;
    private System.Windows.Forms.ToolTip _ToolTip;
    private ellelix.TabControlEx _TabControl;
    private System.Windows.Forms.TabPage _TabFormatExportu;
    private System.Windows.Forms.Label _LbExportFormat;
    /// <summary>
    /// Holds a single item, so index 0 is the only selectable value. Its index is cast to and from
    /// ExportFileFormatEnum.
    /// </summary>
    private System.Windows.Forms.ComboBox _CbExportFormat;
    private System.Windows.Forms.Label _LbCisloObjedavkyOdberatele;
    private System.Windows.Forms.ComboBox _CbCisloObjednavkyOdberatele;
    private System.Windows.Forms.Label _LbCisloDodacihoListu;
    private System.Windows.Forms.ComboBox _CbCisloDodacihoListu;
    private System.Windows.Forms.Label _LbDatum;
    private System.Windows.Forms.ComboBox _CbDatum;
    private System.Windows.Forms.Label _LbOdberatelICO;
    private System.Windows.Forms.ComboBox _CbOdberatelICO;
    private System.Windows.Forms.Label _LbDatumDodani;
    private System.Windows.Forms.ComboBox _CbDatumDodani;
    private System.Windows.Forms.Label _LbMistoDodani;
    private System.Windows.Forms.ComboBox _CbMistoDodani;
    private System.Windows.Forms.Label _LbDruhObjednavky;
    private System.Windows.Forms.ComboBox _CbDruhObjednavky;
    private System.Windows.Forms.Label _LbTransferFirma;
    private System.Windows.Forms.ComboBox _CbTransferFirma;
    private System.Windows.Forms.Label _LbTransferZastupce;
    private System.Windows.Forms.ComboBox _CbTransferZastupce;
    private System.Windows.Forms.Label _LbIDAkce;
    private System.Windows.Forms.ComboBox _CbIDAkce;
    private System.Windows.Forms.Panel _PanelHeader;
    private System.Windows.Forms.Panel _PanelMain;
    private SectionHeader _HeaderDoklad;
    private SectionHeader _PanelVenkovniParOznaceni;
    /// <summary>
    /// The record being edited. It must be set through SetRecord before the form loads, because
    /// OnLoad reads it without a null check. SaveData and EditDefinition both write into this same
    /// object.
    /// </summary>
    private ExportDefinition _Parameters;
    private System.Windows.Forms.Label _LbVyslednySoubor;
    private System.Windows.Forms.ComboBox _CbVyslednySoubor;
    /// <summary>
    /// Each exported field uses the same set of controls: a drop-down that chooses the source, a
    /// check box that turns on a custom definition, and a link label that opens the definition
    /// editor. The link is visible only while its check box is ticked.
    /// </summary>
    private System.Windows.Forms.LinkLabel _LbVyslednySouborSDefinici;
    private System.Windows.Forms.CheckBox _CbVyslednySouborSDefinici;
    private System.Windows.Forms.LinkLabel _LbCisloObjedavkyOdberatelesDefinici;
    private System.Windows.Forms.CheckBox _CbCisloObjednavkyOdberatelesDefinici;
    private System.Windows.Forms.LinkLabel _LbCisloDodacihoListuSDefinici;
    private System.Windows.Forms.CheckBox _CbCisloDodacihoListuSDefinici;
    private System.Windows.Forms.LinkLabel _LbDatumSDefinici;
    private System.Windows.Forms.CheckBox _CbDatumSDefinici;
    private System.Windows.Forms.LinkLabel _LbOdberatelICOSDefinici;
    private System.Windows.Forms.CheckBox _CbOdberatelICOSDefinici;
    private System.Windows.Forms.LinkLabel _LbDatumDodaniSDefinici;
    private System.Windows.Forms.CheckBox _CbDatumDodaniSDefinici;
    private System.Windows.Forms.LinkLabel _LbMistoDodaniSDefinici;
    private System.Windows.Forms.CheckBox _CbMistoDodaniSDefinici;
    private System.Windows.Forms.LinkLabel _LbDruhObjednavkySDefinici;
    private System.Windows.Forms.CheckBox _CbDruhObjednavkySDefinici;
    private System.Windows.Forms.LinkLabel _LbTransferFirmaSDefinici;
    private System.Windows.Forms.CheckBox _CbTransferFirmaSDefinici;
    private System.Windows.Forms.LinkLabel _LbTransferZastupceSDefinici;
    private System.Windows.Forms.CheckBox _CbTransferZastupceSDefinici;
    private System.Windows.Forms.LinkLabel _LbIDAkceSDefinici;
    private System.Windows.Forms.CheckBox _CbIDAkceSDefinici;
    private System.Windows.Forms.LinkLabel _LbPoznamkaSDefinici;
    private System.Windows.Forms.CheckBox _CbPoznamkaSDefinici;
    private System.Windows.Forms.ComboBox _CbPoznamka;
    private System.Windows.Forms.Label _LbPoznamka;
    private System.Windows.Forms.LinkLabel _LbKodZboziDefinici;
    private System.Windows.Forms.CheckBox _CbKodZboziDefinici;
    private System.Windows.Forms.ComboBox _CbKodZbozi;
    private System.Windows.Forms.Label _LbKodZbozi;
    private System.Windows.Forms.LinkLabel _LbCenaVyrobceDefinici;
    private System.Windows.Forms.CheckBox _CbCenaVyrobceDefinici;
    private System.Windows.Forms.ComboBox _CbCenaVyrobce;
    private System.Windows.Forms.Label _LbCenaVyrobce;
    private System.Windows.Forms.LinkLabel _LbDoporucenaProdejniCenaDefinici;
    private System.Windows.Forms.CheckBox _CbDoporucenaProdejniCenaDefinici;
    private System.Windows.Forms.ComboBox _CbDoporucenaProdCena;
    private System.Windows.Forms.Label _LbDoporucenaProdCena;
    private System.Windows.Forms.LinkLabel _LbSarzeDefinici;
    private System.Windows.Forms.CheckBox _CbSarzeDefinici;
    private System.Windows.Forms.ComboBox _CbSarze;
    private System.Windows.Forms.Label _LbSarze;
    private System.Windows.Forms.LinkLabel _LbDatumExpDefinici;
    private System.Windows.Forms.CheckBox _CbDatumExpDefinici;
    private System.Windows.Forms.ComboBox _CbDatumExp;
    private System.Windows.Forms.Label _LbDatumExp;
    private System.Windows.Forms.LinkLabel _LbKodAPADefinici;
    private System.Windows.Forms.CheckBox _CbKodAPADefinici;
    private System.Windows.Forms.ComboBox _CbKodAPA;
    private System.Windows.Forms.Label _LbKodAPA;
    private System.Windows.Forms.LinkLabel _LbNazevDefinici;
    private System.Windows.Forms.CheckBox _CbNazevDefinici;
    private System.Windows.Forms.ComboBox _CbNazev;
    private System.Windows.Forms.Label _LbNazev;
    private System.Windows.Forms.LinkLabel _LbCarovyKodDefinici;
    private System.Windows.Forms.CheckBox _CbCarovyKodDefinici;
    private System.Windows.Forms.ComboBox _CbCarovyKod;
    private System.Windows.Forms.Label _LbCarovyKod;
    private System.Windows.Forms.Label _LbAutor;
    private System.Windows.Forms.Panel _PanelDefaultParameters;
    private System.Windows.Forms.Panel _PanelDefaultParametersTitle;
    private System.Windows.Forms.Label _LbDefaultParametersTitle;
    private System.Windows.Forms.Label _LbText;
    private System.Windows.Forms.Label _LbAbilities;
    private System.Windows.Forms.PictureBox _PbIcon;
    private System.Windows.Forms.Panel _PanelDatum;
    private System.Windows.Forms.Label _LbSmallDatum;
    private System.Windows.Forms.Panel _PanelDodaciList;
    private System.Windows.Forms.Label _LbSmallDL;
    /// <summary>
    /// Maps to PDK_NuloveCenyExportovatPrazdne in both directions; it has no drop-down and no
    /// definition.
    /// </summary>
    private System.Windows.Forms.CheckBox _CbNuloveCeny;
    private System.Windows.Forms.Label _LbNuloveCeny;

    /// <summary>
    /// Builds the controls only. Record values are loaded later by the Load event, so SetRecord can
    /// be called between construction and showing the form.
    /// </summary>
    public ExportSettingsForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Returns the _Parameters field after SaveData has written to it. Definition edits are written
    /// as soon as their editor is accepted, so they are present here even if the form itself was
    /// cancelled.
    /// </summary>
    public ExportDefinition GetRecord()
    {
        return _Parameters;
    }

    /// <summary>
    /// Only stores the record in _Parameters; nothing reaches the controls until the Load event
    /// runs InitializeComponenForTemplate.
    /// </summary>
    public void SetRecord(ExportDefinition record)
    {
        _Parameters = record;
    }
    
    private void _ButtonOK_Click(object sender, EventArgs e)
    {
        OnAcceptChangesClick();
    }

    /// <summary>
    /// DialogResult is set only when SaveData succeeds, and assigning it closes a form shown with
    /// ShowDialog. A refused save (empty name) therefore keeps the dialog open after the warning.
    /// </summary>
    private void OnAcceptChangesClick()
    {
        if (SaveData())
            DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    private void _ButtonCancel_Click(object sender, EventArgs e)
    {
        OnCancelClick();
    }

    /// <summary>
    /// Closes the dialog without calling SaveData, so values changed in the controls are dropped.
    /// Definition strings already written by EditDefinition stay in the record.
    /// </summary>
    private void OnCancelClick()
    {
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    /// <summary>
    /// The flag wraps the whole fill so that the CheckedChanged and SelectedIndexChanged events
    /// raised by the assignments do not each refresh link visibility. InitializeComponenForTemplate
    /// refreshes once itself at the end.
    /// </summary>
    private void OnLoad(object sender, EventArgs e)
    {           
        _Initializing = true;
        InitializeComponenForTemplate();
        _Initializing = false;
    }


    /// <summary>
    /// The drop-downs must be filled before their SelectedIndex is set, because setting an index at
    /// or beyond Items.Count throws ArgumentOutOfRangeException. Each field then loads as a pair.
    /// The enum value cast to int becomes the selected index, so value 3 selects the fourth item.
    /// The definition check box is ticked only when the stored string is non-empty. Returns true in
    /// every path.
    /// </summary>
    private bool InitializeComponenForTemplate()
    {
        // The first twelve fields, including the note field, get the 15-item list that SaveData
        // casts to BasicFieldSource.
        SetCbExportSoubor1(_CbVyslednySoubor);
        SetCbExportSoubor1(_CbCisloObjednavkyOdberatele);
        SetCbExportSoubor1(_CbCisloDodacihoListu);
        SetCbExportSoubor1(_CbDatum);
        SetCbExportSoubor1(_CbOdberatelICO);
        SetCbExportSoubor1(_CbDatumDodani);
        SetCbExportSoubor1(_CbMistoDodani);
        SetCbExportSoubor1(_CbDruhObjednavky);
        SetCbExportSoubor1(_CbTransferFirma);
        SetCbExportSoubor1(_CbTransferZastupce);
        SetCbExportSoubor1(_CbIDAkce);
        SetCbExportSoubor1(_CbPoznamka);

        // The last eight fields get the longer list. This matches the ExtendedFieldSource cast in
        // SaveData and the ColumnDefinition.Extended passed by their link handlers.
        SetCbExportSoubor2(_CbKodZbozi);
        SetCbExportSoubor2(_CbCenaVyrobce);
        SetCbExportSoubor2(_CbDoporucenaProdCena);
        SetCbExportSoubor2(_CbSarze);
        SetCbExportSoubor2(_CbDatumExp);
        SetCbExportSoubor2(_CbKodAPA);
        SetCbExportSoubor2(_CbNazev);
        SetCbExportSoubor2(_CbCarovyKod);
        
        // Vlastni naplneni dat
        _TxTemplateName.Text = _Parameters.Name;
        _TxTemplateDescrition.Text =_Parameters.Description;
        // ExportFileFormat must cast to 0, the index of the only item, or to -1 for no selection;
        // any other value makes the setter throw.
        _CbExportFormat.SelectedIndex =(int)_Parameters.ExportFileFormat;
        
        //vysledny soubor
        _CbVyslednySoubor.SelectedIndex =(int)_Parameters.PDK_VyslednySoubor;
        // A definition counts as present when its string is neither null nor empty. SaveData keeps
        // this rule by writing string.Empty whenever the box is unticked.
        _CbVyslednySouborSDefinici.Checked = !string.IsNullOrEmpty(_Parameters.PDK_VyslednySouborDefFce);
        _TxKodDodavatele.Text =_Parameters.PDK_KodDodavatele;
        
        // ciso objednavky
        _CbCisloObjednavkyOdberatele.SelectedIndex =(int)_Parameters.PDK_CisloObjednavkyOdberatele;
        _CbCisloObjednavkyOdberatelesDefinici.Checked = !string.IsNullOrEmpty(_Parameters.PDK_CisloObjednavkyOdberateleDefFce);
        
        // cislo dodaciho listu
        _CbCisloDodacihoListu.SelectedIndex =(int)_Parameters.PDK_CisloDodacihoListu;
        _CbCisloDodacihoListuSDefinici.Checked = !string.IsNullOrEmpty(_Parameters.PDK_CisloDodacihoListuDefFce);
        
        // datum
        _CbDatum.SelectedIndex =(int)_Parameters.PDK_Datum;
        _CbDatumSDefinici.Checked = !string.IsNullOrEmpty(_Parameters.PDK_DatumDefFce);

        // ico odberatele
        _CbOdberatelICO.SelectedIndex =(int)_Parameters.PDK_OdberatelICO;
        _CbOdberatelICOSDefinici.Checked = !string.IsNullOrEmpty(_Parameters.PDK_OdberatelICODefFce);
        
        // datum dodani
        _CbDatumDodani.SelectedIndex =(int)_Parameters.PDK_DatumDodani;
        _CbDatumDodaniSDefinici.Checked = !string.IsNullOrEmpty(_Parameters.PDK_DatumDodaniDefFce);
        
        // misto dodani
        _CbMistoDodani.SelectedIndex =(int)_Parameters.PDK_MistoDodani;
        _CbMistoDodaniSDefinici.Checked = !string.IsNullOrEmpty(_Parameters.PDK_MistoDodaniDefFce);
        
        // Druh objednavky
        _CbDruhObjednavky.SelectedIndex =(int)_Parameters.OrderType;
        _CbDruhObjednavkySDefinici.Checked = !string.IsNullOrEmpty(_Parameters.OrderTypeDefinitionFunction);
        
        // transfer firma
        _CbTransferFirma.SelectedIndex =(int)_Parameters.PDK_TransferFirma;
        _CbTransferFirmaSDefinici.Checked = !string.IsNullOrEmpty(_Parameters.PDK_TransferFirmaDefFce);
        
        // transfer zastupce
        _CbTransferZastupce.SelectedIndex =(int)_Parameters.PDK_TransferZastupce;
        _CbTransferZastupceSDefinici.Checked = !string.IsNullOrEmpty(_Parameters.PDK_TransferZastupceDefFce);
        
        // ID akce
        _CbIDAkce.SelectedIndex =(int)_Parameters.PDK_IDAkce;
        _CbIDAkceSDefinici.Checked = !string.IsNullOrEmpty(_Parameters.PDK_IDAkceDefFce);
        
        // Poznamka
        _CbPoznamka.SelectedIndex =(int)_Parameters.Note;
        _CbPoznamkaSDefinici.Checked = !string.IsNullOrEmpty(_Parameters.NoteDefinitionFunction);

        _CbKodZbozi.SelectedIndex =(int)_Parameters.GoodsCode;
        _CbKodZboziDefinici.Checked = !string.IsNullOrEmpty(_Parameters.GoodsCodeDefinitionFunction);
        
        // Cena Vyrobce
        _CbCenaVyrobce.SelectedIndex =(int)_Parameters.PDK_CenaVyrobce;
        _CbCenaVyrobceDefinici.Checked = !string.IsNullOrEmpty(_Parameters.PDK_CenaVyrobceDefFce);
        
        // Ceny: Doporucena prodejni cena
        _CbDoporucenaProdCena.SelectedIndex =(int)_Parameters.PDK_DoporucenaProdCena;
        _CbDoporucenaProdejniCenaDefinici.Checked = !string.IsNullOrEmpty(_Parameters.PDK_DoporucenaProdCenaDefFce);
        
        // Sarze
        _CbSarze.SelectedIndex =(int)_Parameters.PDK_Sarze;
        _CbSarzeDefinici.Checked = !string.IsNullOrEmpty(_Parameters.PDK_SarzeDefFce);

        // DatumExp
        _CbDatumExp.SelectedIndex =(int)_Parameters.PDK_DatumExp;
        _CbDatumExpDefinici.Checked = !string.IsNullOrEmpty(_Parameters.PDK_DatumExpDefFce);
        
        // KodAPA
        _CbKodAPA.SelectedIndex =(int)_Parameters.ApaCode;
        _CbKodAPADefinici.Checked = !string.IsNullOrEmpty(_Parameters.ApaCodeDefinitionFunction);
        
        // Nazev 
        _CbNazev.SelectedIndex =(int)_Parameters.PDK_Nazev;
        _CbNazevDefinici.Checked = !string.IsNullOrEmpty(_Parameters.PDK_NazevDefFce);
        
        // CarovyKod
        _CbCarovyKod.SelectedIndex =(int)_Parameters.PDK_CarovyKod;
        _CbCarovyKodDefinici.Checked = !string.IsNullOrEmpty(_Parameters.PDK_CarovyKodDefFce);

        // Nulove ceny
        _CbNuloveCeny.Checked = _Parameters.PDK_NuloveCenyExportovatPrazdne;

        OnMakeVisualContent();
        return true;
    }



    /// <summary>
    /// Copies control values back into _Parameters and returns true, or shows a warning and returns
    /// false when the name box is empty. The name check comes first, so a refused save changes no
    /// field; a name made only of spaces passes it. Each drop-down index is cast straight to its
    /// enum. Each definition string is kept as stored when its box is ticked, or replaced by
    /// string.Empty when it is not. The definition text itself is written only by EditDefinition.
    /// </summary>
    private bool SaveData()
    {
        bool ret = false;
        
        if (string.IsNullOrEmpty(_TxTemplateName.Text))
        {
            // The warning text comes from ResourceStrings by numeric key, and the record's
            // BaseApplication displays it.
            _Parameters.BaseApplication.ShowWarning(ResourceStrings.Get(-2067315632));
            return ret;
        }
                    
        // nazev sablony
        _Parameters.Name = _TxTemplateName.Text;
        _Parameters.Description = _TxTemplateDescrition.Text;
        // With one item in the list, 0 is written here; a list with nothing selected would store
        // -1.
        _Parameters.ExportFileFormat = (LcPdkExport.ExportFileFormatEnum)(_CbExportFormat.SelectedIndex);
        
        //vysledny soubor
        _Parameters.PDK_VyslednySoubor =(BasicFieldSource)_CbVyslednySoubor.SelectedIndex;
        // Unticking drops the stored definition. Ticking keeps whatever the link editor wrote,
        // which is still empty if the link was never used; in that case the box loads unticked
        // next time.
        if(!_CbVyslednySouborSDefinici.Checked)             
            _Parameters.PDK_VyslednySouborDefFce = string.Empty;

        _Parameters.PDK_KodDodavatele = _TxKodDodavatele.Text;
        
        // ciso objednavky
        _Parameters.PDK_CisloObjednavkyOdberatele =(BasicFieldSource)_CbCisloObjednavkyOdberatele.SelectedIndex;
        if(!_CbCisloObjednavkyOdberatelesDefinici.Checked)             
            _Parameters.PDK_CisloObjednavkyOdberateleDefFce = string.Empty;

        // cislo dodaciho listu
        _Parameters.PDK_CisloDodacihoListu =(BasicFieldSource)_CbCisloDodacihoListu.SelectedIndex;
        if(!_CbCisloDodacihoListuSDefinici.Checked)
            _Parameters.PDK_CisloDodacihoListuDefFce = string.Empty;

        // datum
        _Parameters.PDK_Datum =(BasicFieldSource)_CbDatum.SelectedIndex;
        if(!_CbDatumSDefinici.Checked)
            _Parameters.PDK_DatumDefFce = string.Empty;

        // ico odberatele
        _Parameters.PDK_OdberatelICO =(BasicFieldSource)_CbOdberatelICO.SelectedIndex;
        if(!_CbOdberatelICOSDefinici.Checked)
            _Parameters.PDK_OdberatelICODefFce = string.Empty;

        // datum dodani
        _Parameters.PDK_DatumDodani =(BasicFieldSource)_CbDatumDodani.SelectedIndex;
        if(!_CbDatumDodaniSDefinici.Checked)
            _Parameters.PDK_DatumDodaniDefFce = string.Empty;

        // misto dodani
        _Parameters.PDK_MistoDodani =(BasicFieldSource)_CbMistoDodani.SelectedIndex;
        if(!_CbMistoDodaniSDefinici.Checked)
            _Parameters.PDK_MistoDodaniDefFce = string.Empty;

        // Druh objednavky
        _Parameters.OrderType =(BasicFieldSource)_CbDruhObjednavky.SelectedIndex;
        if(!_CbDruhObjednavkySDefinici.Checked)
            _Parameters.OrderTypeDefinitionFunction = string.Empty;

        // transfer firma
        _Parameters.PDK_TransferFirma =(BasicFieldSource)_CbTransferFirma.SelectedIndex;
        if(!_CbTransferFirmaSDefinici.Checked)
            _Parameters.PDK_TransferFirmaDefFce = string.Empty;

        // transfer zastupce
        _Parameters.PDK_TransferZastupce =(BasicFieldSource)_CbTransferZastupce.SelectedIndex;
        if(!_CbTransferZastupceSDefinici.Checked)
            _Parameters.PDK_TransferZastupceDefFce = string.Empty;

        // ID akce
        _Parameters.PDK_IDAkce =(BasicFieldSource)_CbIDAkce.SelectedIndex;
        if(!_CbIDAkceSDefinici.Checked)
            _Parameters.PDK_IDAkceDefFce = string.Empty;

        _Parameters.Note =(BasicFieldSource)_CbPoznamka.SelectedIndex;
        if(!_CbPoznamkaSDefinici.Checked)
            _Parameters.NoteDefinitionFunction = string.Empty;

        // From here on the casts switch to ExtendedFieldSource, matching the 32-item list these
        // eight drop-downs received.
        _Parameters.GoodsCode =(ExtendedFieldSource)_CbKodZbozi.SelectedIndex;
        if(!_CbKodZboziDefinici.Checked)
            _Parameters.GoodsCodeDefinitionFunction = string.Empty;

        // Cena Vyrobce
        _Parameters.PDK_CenaVyrobce =(ExtendedFieldSource)_CbCenaVyrobce.SelectedIndex;
        if(!_CbCenaVyrobceDefinici.Checked)
            _Parameters.PDK_CenaVyrobceDefFce = string.Empty;

        // Ceny: Doporucena prodejni cena
        _Parameters.PDK_DoporucenaProdCena =(ExtendedFieldSource)_CbDoporucenaProdCena.SelectedIndex;
        if(!_CbDoporucenaProdejniCenaDefinici.Checked)
            _Parameters.PDK_DoporucenaProdCenaDefFce = string.Empty;
        
        // Sarze
        _Parameters.PDK_Sarze =(ExtendedFieldSource)_CbSarze.SelectedIndex;
        if(!_CbSarzeDefinici.Checked)
            _Parameters.PDK_SarzeDefFce = string.Empty;

        // DatumExp
        _Parameters.PDK_DatumExp =(ExtendedFieldSource)_CbDatumExp.SelectedIndex;
        if(!_CbDatumExpDefinici.Checked)
            _Parameters.PDK_DatumExpDefFce = string.Empty;
        
        // KodAPA
        _Parameters.ApaCode =(ExtendedFieldSource)_CbKodAPA.SelectedIndex;
        if(!_CbKodAPADefinici.Checked)
            _Parameters.ApaCodeDefinitionFunction = string.Empty;
        
        // Nazev
        _Parameters.PDK_Nazev =(ExtendedFieldSource)_CbNazev.SelectedIndex;
        if(!_CbNazevDefinici.Checked)
            _Parameters.PDK_NazevDefFce = string.Empty;

        // CarovyKod
        _Parameters.PDK_CarovyKod =(ExtendedFieldSource)_CbCarovyKod.SelectedIndex;
        if(!_CbCarovyKodDefinici.Checked)
            _Parameters.PDK_CarovyKodDefFce = string.Empty;

        _Parameters.PDK_NuloveCenyExportovatPrazdne = _CbNuloveCeny.Checked;

        ret = true;
        return ret;
    }

    /// <summary>
    /// Clears the list before adding, so repeated calls do not duplicate items. An item's position
    /// is the value that gets stored: index 0 becomes BasicFieldSource value 0, and so on up to 14.
    /// Inserting or reordering items therefore changes what existing records mean.
    /// </summary>
    private void SetCbExportSoubor1(System.Windows.Forms.ComboBox cb)
    {
        cb.Items.Clear();
        cb.Items.Add(ResourceStrings.Get(-2067315662));
        cb.Items.Add(ResourceStrings.Get(-2067315699));
        cb.Items.Add(ResourceStrings.Get(-2067315472));
        cb.Items.Add(ResourceStrings.Get(-2067315527));
        cb.Items.Add(ResourceStrings.Get(-2067315388));
        cb.Items.Add(ResourceStrings.Get(-2067315209));
        cb.Items.Add(ResourceStrings.Get(-2067315280));
        cb.Items.Add(ResourceStrings.Get(-2067315301));
        cb.Items.Add(ResourceStrings.Get(-2067315118));
        cb.Items.Add(ResourceStrings.Get(-2067315148));
        cb.Items.Add(ResourceStrings.Get(-2067314961));
        cb.Items.Add(ResourceStrings.Get(-2067314999));
        cb.Items.Add(ResourceStrings.Get(-2067315064));
        cb.Items.Add(ResourceStrings.Get(-2067314905));
        cb.Items.Add(ResourceStrings.Get(-2067314690));
    }

    /// <summary>
    /// Same rule for ExtendedFieldSource, with 32 items at indexes 0 to 31. The first item uses the
    /// same resource key as the first item of the basic list; the rest differ.
    /// </summary>
    private void SetCbExportSoubor2(System.Windows.Forms.ComboBox cb)
    {
        cb.Items.Clear();
        cb.Items.Add(ResourceStrings.Get(-2067315662));
        cb.Items.Add(ResourceStrings.Get(-2067314585));
        cb.Items.Add(ResourceStrings.Get(-2067314656));
        cb.Items.Add(ResourceStrings.Get(-2067314443));
        cb.Items.Add(ResourceStrings.Get(-2067314502));
        cb.Items.Add(ResourceStrings.Get(-2067314359));
        cb.Items.Add(ResourceStrings.Get(-2067314410));
        cb.Items.Add(ResourceStrings.Get(-2067314215));
        cb.Items.Add(ResourceStrings.Get(-2067314070));
        cb.Items.Add(ResourceStrings.Get(-2067314117));
        cb.Items.Add(ResourceStrings.Get(-2067313984));
        cb.Items.Add(ResourceStrings.Get(-2067314027));
        cb.Items.Add(ResourceStrings.Get(-2067313880));
        cb.Items.Add(ResourceStrings.Get(-2067313697));
        cb.Items.Add(ResourceStrings.Get(-2067313600));
        cb.Items.Add(ResourceStrings.Get(-2067313429));
        cb.Items.Add(ResourceStrings.Get(-2067313526));
        cb.Items.Add(ResourceStrings.Get(-2067313335));
        cb.Items.Add(ResourceStrings.Get(-2067313388));
        cb.Items.Add(ResourceStrings.Get(-2067313185));
        cb.Items.Add(ResourceStrings.Get(-2067313052));
        cb.Items.Add(ResourceStrings.Get(-2067313113));
        cb.Items.Add(ResourceStrings.Get(-2067312928));
        cb.Items.Add(ResourceStrings.Get(-2067312969));
        cb.Items.Add(ResourceStrings.Get(-2067312782));
        cb.Items.Add(ResourceStrings.Get(-2067312835));
        cb.Items.Add(ResourceStrings.Get(-2067312648));
        cb.Items.Add(ResourceStrings.Get(-2067312765));
        cb.Items.Add(ResourceStrings.Get(-2067312568));
        cb.Items.Add(ResourceStrings.Get(-2067312611));
        cb.Items.Add(ResourceStrings.Get(-2067312478));
        cb.Items.Add(ResourceStrings.Get(-2067312289));
    }

    /// <summary>
    /// Sets the visibility of each of the twenty edit links from its own check box. The drop-down
    /// selections do not affect it.
    /// </summary>
    private void OnMakeVisualContent()
    {
        _LbVyslednySouborSDefinici.Visible =_CbVyslednySouborSDefinici.Checked;           
        _LbCisloObjedavkyOdberatelesDefinici.Visible =_CbCisloObjednavkyOdberatelesDefinici.Checked;
        _LbCisloDodacihoListuSDefinici.Visible=_CbCisloDodacihoListuSDefinici.Checked;
        _LbDatumSDefinici.Visible=_CbDatumSDefinici.Checked;
        _LbOdberatelICOSDefinici.Visible =_CbOdberatelICOSDefinici.Checked;
        _LbDatumDodaniSDefinici.Visible= _CbDatumDodaniSDefinici.Checked;
        _LbMistoDodaniSDefinici.Visible= _CbMistoDodaniSDefinici.Checked;
        _LbDruhObjednavkySDefinici.Visible =_CbDruhObjednavkySDefinici.Checked;
        _LbTransferFirmaSDefinici.Visible= _CbTransferFirmaSDefinici.Checked;
        _LbTransferZastupceSDefinici.Visible= _CbTransferZastupceSDefinici.Checked;
        _LbIDAkceSDefinici.Visible= _CbIDAkceSDefinici.Checked;
        _LbPoznamkaSDefinici.Visible = _CbPoznamkaSDefinici.Checked;
        _LbKodZboziDefinici.Visible = _CbKodZboziDefinici.Checked;
        _LbCenaVyrobceDefinici.Visible = _CbCenaVyrobceDefinici.Checked;
        _LbDoporucenaProdejniCenaDefinici.Visible = _CbDoporucenaProdejniCenaDefinici.Checked;
        _LbSarzeDefinici.Visible = _CbSarzeDefinici.Checked;
        _LbDatumExpDefinici.Visible = _CbDatumExpDefinici.Checked;
        _LbKodAPADefinici.Visible = _CbKodAPADefinici.Checked;
        _LbNazevDefinici.Visible = _CbNazevDefinici.Checked;
        _LbCarovyKodDefinici.Visible = _CbCarovyKodDefinici.Checked;
    }

    /// <summary>
    /// Works from any focused control because InitializeComponent sets KeyPreview. Enter goes
    /// through the OK button, so it runs the same name check and SaveData, even while typing in the
    /// multiline description box.
    /// </summary>
    private void OnKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Enter)
        {
            _ButtonOK.PerformClick();
        }
        if (e.KeyCode == System.Windows.Forms.Keys.Escape)
        {
            _ButtonCancel.PerformClick();
        }
    }

    /// <summary>
    /// Wired to the format drop-down's SelectedIndexChanged. It only refreshes link visibility,
    /// which does not depend on the format, and it is skipped during the initial fill.
    /// </summary>
    private void OnChangeExportFormat(object sender, EventArgs e)
    {
        if(!_Initializing)
        {
            OnMakeVisualContent();
        }
    }

    /// <summary>
    /// This handler and the ones below are wired to the definition check boxes' CheckedChanged.
    /// Outside the initial fill, each refreshes all the links rather than only its own.
    /// </summary>
    private void OnChangeSelectionExportVyslednySoubor(object sender, EventArgs e)
    {
        if(!_Initializing)
        {
            OnMakeVisualContent();
        }            
    }
    private void OnChangeExportCisloObjednavkyOdberatele(object sender, EventArgs e)
    {
        if(!_Initializing)
        {
            OnMakeVisualContent();
        }            
    }
    private void OnChangeExportCislododacihoListu(object sender, EventArgs e)
    {
        if (!_Initializing)
        {
            OnMakeVisualContent();
        }            
    }
    private void OnChangeExportDatum(object sender, EventArgs e)
    {
        if(!_Initializing)
        {
            OnMakeVisualContent();
        }            
    }

    private void OnChangeExportCOdberatelICO(object sender, EventArgs e)
    {
        if(!_Initializing)
        {
            OnMakeVisualContent();
        }            
    }

    private void OnChangeExportDatumDodani(object sender, EventArgs e)
    {
        if(!_Initializing)
        {
            OnMakeVisualContent();
        }            
    }
    private void OnChangeExportMistoDodani(object sender, EventArgs e)
    {
        if(!_Initializing)
        {
            OnMakeVisualContent();
        }            
    }

    private void OnChangeExportDruhObjednavky(object sender, EventArgs e)
    {
        if(!_Initializing)
        {
            OnMakeVisualContent();
        }            
    }

    private void OnChangeExportTransferFirma(object sender, EventArgs e)
    {
        if(!_Initializing)
        {
            OnMakeVisualContent();
        }            
    }

    private void OnChangeExportTransferZastupce(object sender, EventArgs e)
    {
        if(!_Initializing)
        {
            OnMakeVisualContent();
        }            
    }

    private void OnChangeExportIDAkce(object sender, EventArgs e)
    {
        if(!_Initializing)
        {
            OnMakeVisualContent();
        }            
    }
    private void OnChangeExportPoznamka(object sender, EventArgs e)
    {
        if (!_Initializing)
        {
            OnMakeVisualContent();
        }
    }

    private void OnChangeKodZbozi(object sender, EventArgs e)
    {
        if(!_Initializing)
        {
            OnMakeVisualContent();
        }            
    }
    
    private void OnChangeCenaVyrobce(object sender, EventArgs e)
    {
        if(!_Initializing)
        {
            OnMakeVisualContent();
        }            
    }

    private void OnChangeDoporucenaProdejniCena(object sender, EventArgs e)
    {
        if(!_Initializing)
        {
            OnMakeVisualContent();
        }            
    }
    private void OnChangeExportSarze(object sender, EventArgs e)
    {
        if(!_Initializing)
        {
            OnMakeVisualContent();
        }            
    }
    private void OnChangeExportDatumExp(object sender, EventArgs e)
    {
        if(!_Initializing)
        {
            OnMakeVisualContent();
        }            
    }

    private void OnChangeExportKodAPA(object sender, EventArgs e)
    {
        if(!_Initializing)
        {
            OnMakeVisualContent();
        }            
    }

    private void OnChangeExportNazev(object sender, EventArgs e)
    {
        if(!_Initializing)
        {
            OnMakeVisualContent();
        }            
    }

    private void OnChangeCarovyKod(object sender, EventArgs e)
    {
        if(!_Initializing)
        {
            OnMakeVisualContent();
        }
    }

    /// <summary>
    /// Reads the current definition string from _Parameters by reflection, using propertyName. It
    /// opens the ExportValueResolver mapping dialog on that string with the given column kind, and
    /// writes the result back only when ShowMappingDialog returns true. The property names are
    /// plain strings, so the compiler does not catch a renamed ExportDefinition property;
    /// GetProperty then returns null and the call throws NullReferenceException. The write happens
    /// immediately, not in SaveData.
    /// </summary>
    private void EditDefinition(string propertyName, ColumnDefinition column)
    {
        // The cast expects a string property; a null value is passed on to the resolver as is.
        string def = (string)_Parameters.GetType().GetProperty(propertyName).GetValue(_Parameters, null);
        ExportValueResolver resolver = new ExportValueResolver(_Parameters.BaseApplication, def);
        resolver.SetColumn(column);

        if (resolver.ShowMappingDialog())
        {
            _Parameters.GetType().GetProperty(propertyName).SetValue(_Parameters, resolver.GetDefinition(), null);
        }
    }

    /// <summary>
    /// Each link handler names its definition property as text. It passes ColumnDefinition.Basic
    /// for the twelve fields filled by SetCbExportSoubor1 and Extended for the eight filled by
    /// SetCbExportSoubor2.
    /// </summary>
    private void OnLinkVyslednySoubor(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("PDK_VyslednySouborDefFce", ColumnDefinition.Basic);
    }

    private void OnLinkCisloObjednavkyOdberatele(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("PDK_CisloObjednavkyOdberateleDefFce", ColumnDefinition.Basic);
    }

    private void OnLinkCisloDodacihoListu(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("PDK_CisloDodacihoListuDefFce", ColumnDefinition.Basic);
    }

    private void OnLinkDatum(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("PDK_DatumDefFce", ColumnDefinition.Basic);
    }
    
    private void OnLinkOdberatel(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("PDK_OdberatelICODefFce", ColumnDefinition.Basic);
    }

    private void OnLinkDatumDodani(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("PDK_DatumDodaniDefFce", ColumnDefinition.Basic);
    }

    private void OnLinkMistoDodani(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("PDK_MistoDodaniDefFce", ColumnDefinition.Basic);
    }

    /// <summary>
    /// This property name does not follow the PDK_…DefFce pattern, and neither do those for note,
    /// goods code and APA code. Each string must match the ExportDefinition property exactly.
    /// </summary>
    private void OnLinkDruhObjednavky(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("OrderTypeDefinitionFunction", ColumnDefinition.Basic);
    }

    private void OnLinkTransferFirma(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("PDK_TransferFirmaDefFce", ColumnDefinition.Basic);
    }

    private void OnLinkTransferZastupce(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("PDK_TransferZastupceDefFce", ColumnDefinition.Basic);
    }

    private void OnLinkIDAkce(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("PDK_IDAkceDefFce", ColumnDefinition.Basic);
    }

    private void OnLinkKodZbozi(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("GoodsCodeDefinitionFunction", ColumnDefinition.Extended);
    }

    private void OnLinkCenaVyrobce(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("PDK_CenaVyrobceDefFce", ColumnDefinition.Extended);
    }

    private void OnLinkDoporucenaProdejniCena(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("PDK_DoporucenaProdCenaDefFce", ColumnDefinition.Extended);
    }

    private void OnLinkSarze(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("PDK_SarzeDefFce", ColumnDefinition.Extended);
    }

    private void OnLinkDatumExp(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("PDK_DatumExpDefFce", ColumnDefinition.Extended);
    }

    private void OnLinkKodAPA(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("ApaCodeDefinitionFunction", ColumnDefinition.Extended);
    }

    private void OnLinkNazev(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("PDK_NazevDefFce", ColumnDefinition.Extended);
    }

    private void OnLinkCarovyKod(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("PDK_CarovyKodDefFce", ColumnDefinition.Extended);
    }

    /// <summary>
    /// The note field belongs to the basic group, matching its 15-item list and its
    /// BasicFieldSource cast in SaveData.
    /// </summary>
    private void OnLinkPoznamka(object sender, LinkLabelLinkClickedEventArgs e)
    {
        EditDefinition("NoteDefinitionFunction", ColumnDefinition.Basic);
    }

    /// <summary>
    /// Disposes the component container, and with it the ToolTip, only when called with disposing
    /// true, then hands over to the base class.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out every control and wires the events. Each definition check box's
    /// CheckedChanged goes to its OnChange handler and each link's LinkClicked to its OnLink
    /// handler. The form's Load goes to OnLoad, and KeyDown goes to OnKeyDown with KeyPreview
    /// turned on. The field-source drop-downs get no items here; OnLoad fills them. Several rows
    /// sit below the 388-pixel height of the main panel, which has AutoScroll on, so the lower
    /// fields are reached by scrolling. Layout is suspended while properties are set and resumed at
    /// the end.
    /// </summary>
    private void InitializeComponent()
    {           
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportSettingsForm));
        this._ToolStrip = new System.Windows.Forms.ToolStrip();
        this._ButtonOK = new System.Windows.Forms.ToolStripButton();
        this._ButtonCancel = new System.Windows.Forms.ToolStripButton();
        this._LbTemplateName = new System.Windows.Forms.Label();
        this._TxTemplateName = new System.Windows.Forms.TextBox();
        this._TxTemplateDescrition = new System.Windows.Forms.TextBox();
        this._LbTemplateDescription = new System.Windows.Forms.Label();
        this._ToolTip = new System.Windows.Forms.ToolTip(this.components);
        this._LbExportFormat = new System.Windows.Forms.Label();
        this._CbExportFormat = new System.Windows.Forms.ComboBox();
        this._PanelHeader = new System.Windows.Forms.Panel();
        this._HeaderTemplate = new SectionHeader();
        this._PanelDefaultParameters = new System.Windows.Forms.Panel();
        this._TabControl = new ellelix.TabControlEx();
        this._TabFormatExportu = new System.Windows.Forms.TabPage();
        this._PanelMain = new System.Windows.Forms.Panel();
        this._LbNuloveCeny = new System.Windows.Forms.Label();
        this._CbNuloveCeny = new System.Windows.Forms.CheckBox();
        this._LbPoznamkaSDefinici = new System.Windows.Forms.LinkLabel();
        this._CbPoznamkaSDefinici = new System.Windows.Forms.CheckBox();
        this._CbPoznamka = new System.Windows.Forms.ComboBox();
        this._LbPoznamka = new System.Windows.Forms.Label();
        this._LbMistoDodaniSDefinici = new System.Windows.Forms.LinkLabel();
        this._CbMistoDodaniSDefinici = new System.Windows.Forms.CheckBox();
        this._CbMistoDodani = new System.Windows.Forms.ComboBox();
        this._LbMistoDodani = new System.Windows.Forms.Label();
        this._LbCarovyKodDefinici = new System.Windows.Forms.LinkLabel();
        this._CbCarovyKodDefinici = new System.Windows.Forms.CheckBox();
        this._LbCarovyKod = new System.Windows.Forms.Label();
        this._CbCarovyKod = new System.Windows.Forms.ComboBox();
        this._LbNazevDefinici = new System.Windows.Forms.LinkLabel();
        this._CbNazevDefinici = new System.Windows.Forms.CheckBox();
        this._LbNazev = new System.Windows.Forms.Label();
        this._CbNazev = new System.Windows.Forms.ComboBox();
        this._LbKodAPADefinici = new System.Windows.Forms.LinkLabel();
        this._CbKodAPADefinici = new System.Windows.Forms.CheckBox();
        this._LbKodAPA = new System.Windows.Forms.Label();
        this._CbKodAPA = new System.Windows.Forms.ComboBox();
        this._LbDatumExpDefinici = new System.Windows.Forms.LinkLabel();
        this._CbDatumExpDefinici = new System.Windows.Forms.CheckBox();
        this._LbDatumExp = new System.Windows.Forms.Label();
        this._CbDatumExp = new System.Windows.Forms.ComboBox();
        this._LbSarzeDefinici = new System.Windows.Forms.LinkLabel();
        this._CbSarzeDefinici = new System.Windows.Forms.CheckBox();
        this._LbSarze = new System.Windows.Forms.Label();
        this._CbSarze = new System.Windows.Forms.ComboBox();
        this._LbDoporucenaProdejniCenaDefinici = new System.Windows.Forms.LinkLabel();
        this._CbDoporucenaProdejniCenaDefinici = new System.Windows.Forms.CheckBox();
        this._LbDoporucenaProdCena = new System.Windows.Forms.Label();
        this._CbDoporucenaProdCena = new System.Windows.Forms.ComboBox();
        this._LbCenaVyrobceDefinici = new System.Windows.Forms.LinkLabel();
        this._CbCenaVyrobceDefinici = new System.Windows.Forms.CheckBox();
        this._LbCenaVyrobce = new System.Windows.Forms.Label();
        this._CbCenaVyrobce = new System.Windows.Forms.ComboBox();
        this._LbKodZboziDefinici = new System.Windows.Forms.LinkLabel();
        this._CbKodZboziDefinici = new System.Windows.Forms.CheckBox();
        this._LbKodZbozi = new System.Windows.Forms.Label();
        this._CbKodZbozi = new System.Windows.Forms.ComboBox();
        this._HeaderDoklad = new SectionHeader();
        this._PanelVenkovniParOznaceni = new SectionHeader();
        this._LbIDAkceSDefinici = new System.Windows.Forms.LinkLabel();
        this._CbIDAkceSDefinici = new System.Windows.Forms.CheckBox();
        this._CbVyslednySoubor = new System.Windows.Forms.ComboBox();
        this._LbTransferZastupceSDefinici = new System.Windows.Forms.LinkLabel();
        this._LbVyslednySoubor = new System.Windows.Forms.Label();
        this._CbTransferZastupceSDefinici = new System.Windows.Forms.CheckBox();
        this._TxKodDodavatele = new System.Windows.Forms.TextBox();
        this._LbTransferFirmaSDefinici = new System.Windows.Forms.LinkLabel();
        this._LbDefaultKodDodavatele = new System.Windows.Forms.Label();
        this._CbTransferFirmaSDefinici = new System.Windows.Forms.CheckBox();
        this._LbCisloObjedavkyOdberatele = new System.Windows.Forms.Label();
        this._LbDruhObjednavkySDefinici = new System.Windows.Forms.LinkLabel();
        this._CbCisloObjednavkyOdberatele = new System.Windows.Forms.ComboBox();
        this._CbDruhObjednavkySDefinici = new System.Windows.Forms.CheckBox();
        this._LbCisloDodacihoListu = new System.Windows.Forms.Label();
        this._LbDatumDodaniSDefinici = new System.Windows.Forms.LinkLabel();
        this._CbCisloDodacihoListu = new System.Windows.Forms.ComboBox();
        this._CbDatumDodaniSDefinici = new System.Windows.Forms.CheckBox();
        this._LbDatum = new System.Windows.Forms.Label();
        this._LbOdberatelICOSDefinici = new System.Windows.Forms.LinkLabel();
        this._CbDatum = new System.Windows.Forms.ComboBox();
        this._CbOdberatelICOSDefinici = new System.Windows.Forms.CheckBox();
        this._LbOdberatelICO = new System.Windows.Forms.Label();
        this._LbDatumSDefinici = new System.Windows.Forms.LinkLabel();
        this._CbOdberatelICO = new System.Windows.Forms.ComboBox();
        this._CbDatumSDefinici = new System.Windows.Forms.CheckBox();
        this._LbDatumDodani = new System.Windows.Forms.Label();
        this._LbCisloDodacihoListuSDefinici = new System.Windows.Forms.LinkLabel();
        this._CbDatumDodani = new System.Windows.Forms.ComboBox();
        this._CbCisloDodacihoListuSDefinici = new System.Windows.Forms.CheckBox();
        this._LbDruhObjednavky = new System.Windows.Forms.Label();
        this._LbCisloObjedavkyOdberatelesDefinici = new System.Windows.Forms.LinkLabel();
        this._CbDruhObjednavky = new System.Windows.Forms.ComboBox();
        this._CbCisloObjednavkyOdberatelesDefinici = new System.Windows.Forms.CheckBox();
        this._LbTransferFirma = new System.Windows.Forms.Label();
        this._CbTransferFirma = new System.Windows.Forms.ComboBox();
        this._LbTransferZastupce = new System.Windows.Forms.Label();
        this._LbVyslednySouborSDefinici = new System.Windows.Forms.LinkLabel();
        this._CbTransferZastupce = new System.Windows.Forms.ComboBox();
        this._CbVyslednySouborSDefinici = new System.Windows.Forms.CheckBox();
        this._LbIDAkce = new System.Windows.Forms.Label();
        this._CbIDAkce = new System.Windows.Forms.ComboBox();
        this._PanelDatum = new System.Windows.Forms.Panel();
        this._LbSmallDatum = new System.Windows.Forms.Label();
        this._PanelDodaciList = new System.Windows.Forms.Panel();
        this._LbSmallDL = new System.Windows.Forms.Label();
        this._PanelDefaultParametersTitle = new System.Windows.Forms.Panel();
        this._LbDefaultParametersTitle = new System.Windows.Forms.Label();
        this._LbAutor = new System.Windows.Forms.Label();
        this._LbText = new System.Windows.Forms.Label();
        this._LbAbilities = new System.Windows.Forms.Label();
        this._PbIcon = new System.Windows.Forms.PictureBox();
        this._ToolStrip.SuspendLayout();
        this._PanelHeader.SuspendLayout();
        this._PanelDefaultParameters.SuspendLayout();
        this._TabControl.SuspendLayout();
        this._TabFormatExportu.SuspendLayout();
        this._PanelMain.SuspendLayout();
        this._PanelDatum.SuspendLayout();
        this._PanelDodaciList.SuspendLayout();
        this._PanelDefaultParametersTitle.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this._PbIcon)).BeginInit();
        this.SuspendLayout();

        // 
        // _ToolStrip
        //
        this._ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this._ButtonOK, this._ButtonCancel });
        this._ToolStrip.Location = new System.Drawing.Point(0, 0);
        this._ToolStrip.Name = "_ToolStrip";
        this._ToolStrip.Size = new System.Drawing.Size(675, 25);
        this._ToolStrip.TabIndex = 0;
        this._ToolStrip.Text = "toolStrip1";
        // 
        // _ButtonOK
        // 
        this._ButtonOK.Image = ((System.Drawing.Image)(resources.GetObject("_ButtonOK.Image")));
        this._ButtonOK.ImageTransparentColor = System.Drawing.Color.Magenta;
        this._ButtonOK.Name = "_ButtonOK";
        this._ButtonOK.Size = new System.Drawing.Size(43, 22);
        this._ButtonOK.Text = "ОК";
        this._ButtonOK.Click += new System.EventHandler(this._ButtonOK_Click);
        // 
        // _ButtonCancel
        // 
        this._ButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("_ButtonCancel.Image")));
        this._ButtonCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
        this._ButtonCancel.Name = "_ButtonCancel";
        this._ButtonCancel.Size = new System.Drawing.Size(57, 22);
        this._ButtonCancel.Text = "Zrušit";
        this._ButtonCancel.Click += new System.EventHandler(this._ButtonCancel_Click);
        // 
        // _LbTemplateName
        // 
        this._LbTemplateName.AutoSize = true;
        this._LbTemplateName.Location = new System.Drawing.Point(19, 25);
        this._LbTemplateName.Name = "_LbTemplateName";
        this._LbTemplateName.Size = new System.Drawing.Size(78, 13);
        this._LbTemplateName.TabIndex = 2;
        this._LbTemplateName.Text = "Jméno exportu:";
        // 
        // _TxTemplateName
        // 
        this._TxTemplateName.Location = new System.Drawing.Point(100, 22);
        this._TxTemplateName.Name = "_TxTemplateName";
        this._TxTemplateName.Size = new System.Drawing.Size(272, 20);
        this._TxTemplateName.TabIndex = 3;            
        // 
        // _TxTemplateDescrition
        // 
        this._TxTemplateDescrition.Location = new System.Drawing.Point(100, 46);
        this._TxTemplateDescrition.Multiline = true;
        this._TxTemplateDescrition.Name = "textBoxClientDescrition";
        this._TxTemplateDescrition.Size = new System.Drawing.Size(562, 47);
        this._TxTemplateDescrition.TabIndex = 4;            
        // 
        // _LbTemplateDescription
        // 
        this._LbTemplateDescription.AutoSize = true;
        this._LbTemplateDescription.Location = new System.Drawing.Point(40, 49);
        this._LbTemplateDescription.Name = "label2";
        this._LbTemplateDescription.Size = new System.Drawing.Size(57, 13);
        this._LbTemplateDescription.TabIndex = 5;
        this._LbTemplateDescription.Text = "Popis exportu:";
        // 
        // _LbExportFormat
        // 
        this._LbExportFormat.AutoSize = true;
        this._LbExportFormat.Location = new System.Drawing.Point(376, 25);
        this._LbExportFormat.Name = "labelExportFormat";
        this._LbExportFormat.Size = new System.Drawing.Size(57, 13);
        this._LbExportFormat.TabIndex = 7;
        this._LbExportFormat.Text = "Formát exportu:";
        // 
        // _CbExportFormat
        // 
        this._CbExportFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbExportFormat.FormattingEnabled = true;
        this._CbExportFormat.Items.AddRange(new object[] { "XML"});
        this._CbExportFormat.Location = new System.Drawing.Point(436, 21);
        this._CbExportFormat.Name = "comboBoxExportFormat";
        this._CbExportFormat.Size = new System.Drawing.Size(226, 21);
        this._CbExportFormat.TabIndex = 8;            
        this._CbExportFormat.SelectedIndexChanged += new System.EventHandler(this.OnChangeExportFormat);
        // 
        // _PanelHeader
        // 
        this._PanelHeader.Controls.Add(this._TxTemplateDescrition);
        this._PanelHeader.Controls.Add(this._HeaderTemplate);
        this._PanelHeader.Controls.Add(this._CbExportFormat);
        this._PanelHeader.Controls.Add(this._LbTemplateName);
        this._PanelHeader.Controls.Add(this._LbExportFormat);
        this._PanelHeader.Controls.Add(this._TxTemplateName);
        this._PanelHeader.Controls.Add(this._LbTemplateDescription);
        this._PanelHeader.Dock = System.Windows.Forms.DockStyle.Top;
        this._PanelHeader.Location = new System.Drawing.Point(0, 25);
        this._PanelHeader.Name = ResourceStrings.Get(-2067312083);
        this._PanelHeader.Size = new System.Drawing.Size(675, 97);
        this._PanelHeader.TabIndex = 10;
        // 
        // _HeaderTemplate
        // 
        this._HeaderTemplate.BackColor = System.Drawing.Color.Transparent;
        this._HeaderTemplate.SetLineColor(System.Drawing.Color.SteelBlue);
        this._HeaderTemplate.ForeColor = System.Drawing.Color.SteelBlue;
        this._HeaderTemplate.Location = new System.Drawing.Point(10, 3);
        this._HeaderTemplate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this._HeaderTemplate.Name = ResourceStrings.Get(-2067312068);
        this._HeaderTemplate.Size = new System.Drawing.Size(652, 16);
        this._HeaderTemplate.TabIndex = 1;
        this._HeaderTemplate.TabStop = false;
        this._HeaderTemplate.Text = ResourceStrings.Get(-2067312105);
        this._HeaderTemplate.SetFilled(false);
        // 
        // _PanelDefaultParameters
        // 
        this._PanelDefaultParameters.Controls.Add(this._TabControl);
        this._PanelDefaultParameters.Dock = System.Windows.Forms.DockStyle.Fill;
        this._PanelDefaultParameters.Location = new System.Drawing.Point(0, 122);
        this._PanelDefaultParameters.Name = "_PanelDefaultParameters";
        this._PanelDefaultParameters.Size = new System.Drawing.Size(675, 439);
        this._PanelDefaultParameters.TabIndex = 11;
        // 
        // _TabControl
        // 
        this._TabControl.Controls.Add(this._TabFormatExportu);
        this._TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this._TabControl.ItemSize = new System.Drawing.Size(43, 1);
        this._TabControl.Location = new System.Drawing.Point(0, 0);
        this._TabControl.Name = "_TabControl";
        this._TabControl.SelectedIndex = 0;
        this._TabControl.ShowTabHeaders = false;
        this._TabControl.Size = new System.Drawing.Size(675, 439);
        this._TabControl.TabIndex = 6;
        // 
        // _TabFormatExportu
        // 
        this._TabFormatExportu.BackColor = System.Drawing.SystemColors.Control;
        this._TabFormatExportu.Controls.Add(this._PanelMain);
        this._TabFormatExportu.Controls.Add(this._PanelDatum);
        this._TabFormatExportu.Controls.Add(this._PanelDodaciList);
        this._TabFormatExportu.Location = new System.Drawing.Point(4, 5);
        this._TabFormatExportu.Name = "_TabFormatExportu";
        this._TabFormatExportu.Padding = new System.Windows.Forms.Padding(3);
        this._TabFormatExportu.Size = new System.Drawing.Size(667, 430);
        this._TabFormatExportu.TabIndex = 0;
        this._TabFormatExportu.Text = "_TabFormatExportu";
        // 
        // _PanelMain
        // 
        this._PanelMain.AutoScroll = true;
        this._PanelMain.Controls.Add(this._LbNuloveCeny);
        this._PanelMain.Controls.Add(this._CbNuloveCeny);
        this._PanelMain.Controls.Add(this._LbPoznamkaSDefinici);
        this._PanelMain.Controls.Add(this._CbPoznamkaSDefinici);
        this._PanelMain.Controls.Add(this._CbPoznamka);
        this._PanelMain.Controls.Add(this._LbPoznamka);
        this._PanelMain.Controls.Add(this._LbMistoDodaniSDefinici);
        this._PanelMain.Controls.Add(this._CbMistoDodaniSDefinici);
        this._PanelMain.Controls.Add(this._CbMistoDodani);
        this._PanelMain.Controls.Add(this._LbMistoDodani);
        this._PanelMain.Controls.Add(this._LbCarovyKodDefinici);
        this._PanelMain.Controls.Add(this._CbCarovyKodDefinici);
        this._PanelMain.Controls.Add(this._LbCarovyKod);
        this._PanelMain.Controls.Add(this._CbCarovyKod);
        this._PanelMain.Controls.Add(this._LbNazevDefinici);
        this._PanelMain.Controls.Add(this._CbNazevDefinici);
        this._PanelMain.Controls.Add(this._LbNazev);
        this._PanelMain.Controls.Add(this._CbNazev);
        this._PanelMain.Controls.Add(this._LbKodAPADefinici);
        this._PanelMain.Controls.Add(this._CbKodAPADefinici);
        this._PanelMain.Controls.Add(this._LbKodAPA);
        this._PanelMain.Controls.Add(this._CbKodAPA);
        this._PanelMain.Controls.Add(this._LbDatumExpDefinici);
        this._PanelMain.Controls.Add(this._CbDatumExpDefinici);
        this._PanelMain.Controls.Add(this._LbDatumExp);
        this._PanelMain.Controls.Add(this._CbDatumExp);
        this._PanelMain.Controls.Add(this._LbSarzeDefinici);
        this._PanelMain.Controls.Add(this._CbSarzeDefinici);
        this._PanelMain.Controls.Add(this._LbSarze);
        this._PanelMain.Controls.Add(this._CbSarze);
        this._PanelMain.Controls.Add(this._LbDoporucenaProdejniCenaDefinici);
        this._PanelMain.Controls.Add(this._CbDoporucenaProdejniCenaDefinici);
        this._PanelMain.Controls.Add(this._LbDoporucenaProdCena);
        this._PanelMain.Controls.Add(this._CbDoporucenaProdCena);
        this._PanelMain.Controls.Add(this._LbCenaVyrobceDefinici);
        this._PanelMain.Controls.Add(this._CbCenaVyrobceDefinici);
        this._PanelMain.Controls.Add(this._LbCenaVyrobce);
        this._PanelMain.Controls.Add(this._CbCenaVyrobce);
        this._PanelMain.Controls.Add(this._LbKodZboziDefinici);
        this._PanelMain.Controls.Add(this._CbKodZboziDefinici);
        this._PanelMain.Controls.Add(this._LbKodZbozi);
        this._PanelMain.Controls.Add(this._CbKodZbozi);
        this._PanelMain.Controls.Add(this._HeaderDoklad);
        this._PanelMain.Controls.Add(this._PanelVenkovniParOznaceni);
        this._PanelMain.Controls.Add(this._LbIDAkceSDefinici);
        this._PanelMain.Controls.Add(this._CbIDAkceSDefinici);
        this._PanelMain.Controls.Add(this._CbVyslednySoubor);
        this._PanelMain.Controls.Add(this._LbTransferZastupceSDefinici);
        this._PanelMain.Controls.Add(this._LbVyslednySoubor);
        this._PanelMain.Controls.Add(this._CbTransferZastupceSDefinici);
        this._PanelMain.Controls.Add(this._TxKodDodavatele);
        this._PanelMain.Controls.Add(this._LbTransferFirmaSDefinici);
        this._PanelMain.Controls.Add(this._LbDefaultKodDodavatele);
        this._PanelMain.Controls.Add(this._CbTransferFirmaSDefinici);
        this._PanelMain.Controls.Add(this._LbCisloObjedavkyOdberatele);
        this._PanelMain.Controls.Add(this._LbDruhObjednavkySDefinici);
        this._PanelMain.Controls.Add(this._CbCisloObjednavkyOdberatele);
        this._PanelMain.Controls.Add(this._CbDruhObjednavkySDefinici);
        this._PanelMain.Controls.Add(this._LbCisloDodacihoListu);
        this._PanelMain.Controls.Add(this._LbDatumDodaniSDefinici);
        this._PanelMain.Controls.Add(this._CbCisloDodacihoListu);
        this._PanelMain.Controls.Add(this._CbDatumDodaniSDefinici);
        this._PanelMain.Controls.Add(this._LbDatum);
        this._PanelMain.Controls.Add(this._LbOdberatelICOSDefinici);
        this._PanelMain.Controls.Add(this._CbDatum);
        this._PanelMain.Controls.Add(this._CbOdberatelICOSDefinici);
        this._PanelMain.Controls.Add(this._LbOdberatelICO);
        this._PanelMain.Controls.Add(this._LbDatumSDefinici);
        this._PanelMain.Controls.Add(this._CbOdberatelICO);
        this._PanelMain.Controls.Add(this._CbDatumSDefinici);
        this._PanelMain.Controls.Add(this._LbDatumDodani);
        this._PanelMain.Controls.Add(this._LbCisloDodacihoListuSDefinici);
        this._PanelMain.Controls.Add(this._CbDatumDodani);
        this._PanelMain.Controls.Add(this._CbCisloDodacihoListuSDefinici);
        this._PanelMain.Controls.Add(this._LbDruhObjednavky);
        this._PanelMain.Controls.Add(this._LbCisloObjedavkyOdberatelesDefinici);
        this._PanelMain.Controls.Add(this._CbDruhObjednavky);
        this._PanelMain.Controls.Add(this._CbCisloObjednavkyOdberatelesDefinici);
        this._PanelMain.Controls.Add(this._LbTransferFirma);
        this._PanelMain.Controls.Add(this._CbTransferFirma);
        this._PanelMain.Controls.Add(this._LbTransferZastupce);
        this._PanelMain.Controls.Add(this._LbVyslednySouborSDefinici);
        this._PanelMain.Controls.Add(this._CbTransferZastupce);
        this._PanelMain.Controls.Add(this._CbVyslednySouborSDefinici);
        this._PanelMain.Controls.Add(this._LbIDAkce);
        this._PanelMain.Controls.Add(this._CbIDAkce);
        this._PanelMain.Location = new System.Drawing.Point(9, 34);
        this._PanelMain.Name = "_PanelMain";
        this._PanelMain.Size = new System.Drawing.Size(655, 388);
        this._PanelMain.TabIndex = 58;
        // 
        // _LbNuloveCeny
        // 
        this._LbNuloveCeny.AutoSize = true;
        this._LbNuloveCeny.Location = new System.Drawing.Point(158, 598);
        this._LbNuloveCeny.Name = "_LbBody";
        this._LbNuloveCeny.Size = new System.Drawing.Size(16, 13);
        this._LbNuloveCeny.TabIndex = 99;
        this._LbNuloveCeny.Text = "-";
        // 
        // _CbNuloveCeny
        // 
        this._CbNuloveCeny.AutoSize = true;
        this._CbNuloveCeny.Location = new System.Drawing.Point(158, 549);
        this._CbNuloveCeny.Name = "_CbBodyDefinici";
        this._CbNuloveCeny.Size = new System.Drawing.Size(242, 17);
        this._CbNuloveCeny.TabIndex = 98;
        this._CbNuloveCeny.Text = "_CbBodyDefinici";
        this._CbNuloveCeny.UseVisualStyleBackColor = true;
        // 
        // _LbPoznamkaSDefinici
        // 
        this._LbPoznamkaSDefinici.AutoSize = true;
        this._LbPoznamkaSDefinici.Location = new System.Drawing.Point(556, 312);
        this._LbPoznamkaSDefinici.Name = "_LbPoznamkaSDefinici";
        this._LbPoznamkaSDefinici.Size = new System.Drawing.Size(76, 13);
        this._LbPoznamkaSDefinici.TabIndex = 97;
        this._LbPoznamkaSDefinici.TabStop = true;
        this._LbPoznamkaSDefinici.Text = "Editovat výraz";
        this._LbPoznamkaSDefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkPoznamka);
        // 
        // _CbPoznamkaSDefinici
        // 
        this._CbPoznamkaSDefinici.AutoSize = true;
        this._CbPoznamkaSDefinici.Location = new System.Drawing.Point(537, 312);
        this._CbPoznamkaSDefinici.Name = "_CbPoznamkaSDefinici";
        this._CbPoznamkaSDefinici.Size = new System.Drawing.Size(15, 14);
        this._CbPoznamkaSDefinici.TabIndex = 96;
        this._CbPoznamkaSDefinici.UseVisualStyleBackColor = true;
        this._CbPoznamkaSDefinici.CheckedChanged += new System.EventHandler(this.OnChangeExportPoznamka);
        // 
        // _CbPoznamka
        // 
        this._CbPoznamka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbPoznamka.FormattingEnabled = true;
        this._CbPoznamka.Location = new System.Drawing.Point(158, 308);
        this._CbPoznamka.Name = "_CbBody";
        this._CbPoznamka.Size = new System.Drawing.Size(372, 21);
        this._CbPoznamka.TabIndex = 95;
        // 
        // _LbPoznamka
        // 
        this._LbPoznamka.AutoSize = true;
        this._LbPoznamka.Location = new System.Drawing.Point(27, 312);
        this._LbPoznamka.Name = "_LbPoznamka";
        this._LbPoznamka.Size = new System.Drawing.Size(128, 13);
        this._LbPoznamka.TabIndex = 94;
        this._LbPoznamka.Text = "Poznámka pohybu zboží:";
        // 
        // _LbMistoDodaniSDefinici
        // 
        this._LbMistoDodaniSDefinici.AutoSize = true;
        this._LbMistoDodaniSDefinici.Location = new System.Drawing.Point(556, 191);
        this._LbMistoDodaniSDefinici.Name = "_LbMistoDodaniSDefinici";
        this._LbMistoDodaniSDefinici.Size = new System.Drawing.Size(76, 13);
        this._LbMistoDodaniSDefinici.TabIndex = 93;
        this._LbMistoDodaniSDefinici.TabStop = true;
        this._LbMistoDodaniSDefinici.Text = "Editovat výraz";
        this._LbMistoDodaniSDefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkMistoDodani);
        // 
        // _CbMistoDodaniSDefinici
        // 
        this._CbMistoDodaniSDefinici.AutoSize = true;
        this._CbMistoDodaniSDefinici.Location = new System.Drawing.Point(537, 191);
        this._CbMistoDodaniSDefinici.Name = "_CbMistoDodaniSDefinici";
        this._CbMistoDodaniSDefinici.Size = new System.Drawing.Size(15, 14);
        this._CbMistoDodaniSDefinici.TabIndex = 92;
        this._CbMistoDodaniSDefinici.UseVisualStyleBackColor = true;
        this._CbMistoDodaniSDefinici.CheckedChanged += new System.EventHandler(this.OnChangeExportMistoDodani);
        // 
        // _CbMistoDodani
        // 
        this._CbMistoDodani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbMistoDodani.FormattingEnabled = true;
        this._CbMistoDodani.Location = new System.Drawing.Point(158, 188);
        this._CbMistoDodani.Name = ResourceStrings.Get(-2067311493);
        this._CbMistoDodani.Size = new System.Drawing.Size(372, 21);
        this._CbMistoDodani.TabIndex = 91;
        // 
        // _LbMistoDodani
        // 
        this._LbMistoDodani.AutoSize = true;
        this._LbMistoDodani.Location = new System.Drawing.Point(84, 192);
        this._LbMistoDodani.Name = "_LbMistoDodani";
        this._LbMistoDodani.Size = new System.Drawing.Size(71, 13);
        this._LbMistoDodani.TabIndex = 90;
        this._LbMistoDodani.Text = "Místo určení zboží:";
        // 
        // _LbCarovyKodDefinici
        // 
        this._LbCarovyKodDefinici.AutoSize = true;
        this._LbCarovyKodDefinici.Location = new System.Drawing.Point(556, 525);
        this._LbCarovyKodDefinici.Name = "_LbCarovyKodDefinici";
        this._LbCarovyKodDefinici.Size = new System.Drawing.Size(76, 13);
        this._LbCarovyKodDefinici.TabIndex = 89;
        this._LbCarovyKodDefinici.TabStop = true;
        this._LbCarovyKodDefinici.Text = "Editovat výraz";
        this._LbCarovyKodDefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkCarovyKod);
        // 
        // _CbCarovyKodDefinici
        // 
        this._CbCarovyKodDefinici.AutoSize = true;
        this._CbCarovyKodDefinici.Location = new System.Drawing.Point(537, 525);
        this._CbCarovyKodDefinici.Name = "_CbCarovyKodDefinici";
        this._CbCarovyKodDefinici.Size = new System.Drawing.Size(15, 14);
        this._CbCarovyKodDefinici.TabIndex = 88;
        this._CbCarovyKodDefinici.UseVisualStyleBackColor = true;
        this._CbCarovyKodDefinici.CheckedChanged += new System.EventHandler(this.OnChangeCarovyKod);
        // 
        // _LbCarovyKod
        // 
        this._LbCarovyKod.AutoSize = true;
        this._LbCarovyKod.Location = new System.Drawing.Point(94, 525);
        this._LbCarovyKod.Name = "_LbCarovyKod";
        this._LbCarovyKod.Size = new System.Drawing.Size(61, 13);
        this._LbCarovyKod.TabIndex = 86;
        this._LbCarovyKod.Text = "Čárový kód:";
        // 
        // _CbCarovyKod
        // 
        this._CbCarovyKod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbCarovyKod.FormattingEnabled = true;
        this._CbCarovyKod.Location = new System.Drawing.Point(158, 521);
        this._CbCarovyKod.Name = "_CbCarovyKod";
        this._CbCarovyKod.Size = new System.Drawing.Size(372, 21);
        this._CbCarovyKod.TabIndex = 87;
        // 
        // _LbNazevDefinici
        // 
        this._LbNazevDefinici.AutoSize = true;
        this._LbNazevDefinici.Location = new System.Drawing.Point(556, 501);
        this._LbNazevDefinici.Name = "_LbNazevDefinici";
        this._LbNazevDefinici.Size = new System.Drawing.Size(76, 13);
        this._LbNazevDefinici.TabIndex = 85;
        this._LbNazevDefinici.TabStop = true;
        this._LbNazevDefinici.Text = "Editovat výraz";
        this._LbNazevDefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkNazev);
        // 
        // _CbNazevDefinici
        // 
        this._CbNazevDefinici.AutoSize = true;
        this._CbNazevDefinici.Location = new System.Drawing.Point(537, 501);
        this._CbNazevDefinici.Name = "_CbNazevDefinici";
        this._CbNazevDefinici.Size = new System.Drawing.Size(15, 14);
        this._CbNazevDefinici.TabIndex = 84;
        this._CbNazevDefinici.UseVisualStyleBackColor = true;
        this._CbNazevDefinici.CheckedChanged += new System.EventHandler(this.OnChangeExportNazev);
        // 
        // _LbNazev
        // 
        this._LbNazev.AutoSize = true;
        this._LbNazev.Location = new System.Drawing.Point(117, 501);
        this._LbNazev.Name = "_LbNazev";
        this._LbNazev.Size = new System.Drawing.Size(38, 13);
        this._LbNazev.TabIndex = 82;
        this._LbNazev.Text = "Popis:";
        // 
        // _CbNazev
        // 
        this._CbNazev.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbNazev.FormattingEnabled = true;
        this._CbNazev.Location = new System.Drawing.Point(158, 497);
        this._CbNazev.Name = "_CbNazev";
        this._CbNazev.Size = new System.Drawing.Size(372, 21);
        this._CbNazev.TabIndex = 83;
        // 
        // _LbKodAPADefinici
        // 
        this._LbKodAPADefinici.AutoSize = true;
        this._LbKodAPADefinici.Location = new System.Drawing.Point(556, 477);
        this._LbKodAPADefinici.Name = "_LbKodAPADefinici";
        this._LbKodAPADefinici.Size = new System.Drawing.Size(76, 13);
        this._LbKodAPADefinici.TabIndex = 81;
        this._LbKodAPADefinici.TabStop = true;
        this._LbKodAPADefinici.Text = "Editovat výraz";
        this._LbKodAPADefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkKodAPA);
        // 
        // _CbKodAPADefinici
        // 
        this._CbKodAPADefinici.AutoSize = true;
        this._CbKodAPADefinici.Location = new System.Drawing.Point(537, 477);
        this._CbKodAPADefinici.Name = "_CbKodAPADefinici";
        this._CbKodAPADefinici.Size = new System.Drawing.Size(15, 14);
        this._CbKodAPADefinici.TabIndex = 80;
        this._CbKodAPADefinici.UseVisualStyleBackColor = true;
        this._CbKodAPADefinici.CheckedChanged += new System.EventHandler(this.OnChangeExportKodAPA);
        // 
        // _LbKodAPA
        // 
        this._LbKodAPA.AutoSize = true;
        this._LbKodAPA.Location = new System.Drawing.Point(105, 477);
        this._LbKodAPA.Name = "_LbKodAPA";
        this._LbKodAPA.Size = new System.Drawing.Size(50, 13);
        this._LbKodAPA.TabIndex = 78;
        this._LbKodAPA.Text = "Popis 4:";
        // 
        // _CbKodAPA
        // 
        this._CbKodAPA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbKodAPA.FormattingEnabled = true;
        this._CbKodAPA.Location = new System.Drawing.Point(158, 473);
        this._CbKodAPA.Name = "_CbKodAPA";
        this._CbKodAPA.Size = new System.Drawing.Size(372, 21);
        this._CbKodAPA.TabIndex = 79;
        // 
        // _LbDatumExpDefinici
        // 
        this._LbDatumExpDefinici.AutoSize = true;
        this._LbDatumExpDefinici.Location = new System.Drawing.Point(556, 453);
        this._LbDatumExpDefinici.Name = "_LbDatumExpDefinici";
        this._LbDatumExpDefinici.Size = new System.Drawing.Size(76, 13);
        this._LbDatumExpDefinici.TabIndex = 77;
        this._LbDatumExpDefinici.TabStop = true;
        this._LbDatumExpDefinici.Text = "Editovat výraz";
        this._LbDatumExpDefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkDatumExp);
        // 
        // _CbDatumExpDefinici
        // 
        this._CbDatumExpDefinici.AutoSize = true;
        this._CbDatumExpDefinici.Location = new System.Drawing.Point(537, 453);
        this._CbDatumExpDefinici.Name = "_CbDatumExpDefinici";
        this._CbDatumExpDefinici.Size = new System.Drawing.Size(15, 14);
        this._CbDatumExpDefinici.TabIndex = 76;
        this._CbDatumExpDefinici.UseVisualStyleBackColor = true;
        this._CbDatumExpDefinici.CheckedChanged += new System.EventHandler(this.OnChangeExportDatumExp);
        // 
        // _LbDatumExp
        // 
        this._LbDatumExp.AutoSize = true;
        this._LbDatumExp.Location = new System.Drawing.Point(74, 453);
        this._LbDatumExp.Name = "_LbDatumExp";
        this._LbDatumExp.Size = new System.Drawing.Size(81, 13);
        this._LbDatumExp.TabIndex = 74;
        this._LbDatumExp.Text = "Datum exp.:";
        // 
        // _CbDatumExp
        // 
        this._CbDatumExp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbDatumExp.FormattingEnabled = true;
        this._CbDatumExp.Location = new System.Drawing.Point(158, 449);
        this._CbDatumExp.Name = "_CbDatumExp";
        this._CbDatumExp.Size = new System.Drawing.Size(372, 21);
        this._CbDatumExp.TabIndex = 75;
        // 
        // _LbSarzeDefinici
        // 
        this._LbSarzeDefinici.AutoSize = true;
        this._LbSarzeDefinici.Location = new System.Drawing.Point(556, 429);
        this._LbSarzeDefinici.Name = "_LbSarzeDefinici";
        this._LbSarzeDefinici.Size = new System.Drawing.Size(76, 13);
        this._LbSarzeDefinici.TabIndex = 73;
        this._LbSarzeDefinici.TabStop = true;
        this._LbSarzeDefinici.Text = "Editovat výraz";
        this._LbSarzeDefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkSarze);
        // 
        // _CbSarzeDefinici
        // 
        this._CbSarzeDefinici.AutoSize = true;
        this._CbSarzeDefinici.Location = new System.Drawing.Point(537, 429);
        this._CbSarzeDefinici.Name = "_CbSarzeDefinici";
        this._CbSarzeDefinici.Size = new System.Drawing.Size(15, 14);
        this._CbSarzeDefinici.TabIndex = 72;
        this._CbSarzeDefinici.UseVisualStyleBackColor = true;
        this._CbSarzeDefinici.CheckedChanged += new System.EventHandler(this.OnChangeExportSarze);
        // 
        // _LbSarze
        // 
        this._LbSarze.AutoSize = true;
        this._LbSarze.Location = new System.Drawing.Point(121, 429);
        this._LbSarze.Name = "_LbSarze";
        this._LbSarze.Size = new System.Drawing.Size(34, 13);
        this._LbSarze.TabIndex = 70;
        this._LbSarze.Text = "Šarže:";
        // 
        // _CbSarze
        // 
        this._CbSarze.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbSarze.FormattingEnabled = true;
        this._CbSarze.Location = new System.Drawing.Point(158, 425);
        this._CbSarze.Name = "_CbSarze";
        this._CbSarze.Size = new System.Drawing.Size(372, 21);
        this._CbSarze.TabIndex = 71;
        // 
        // _LbDoporucenaProdejniCenaDefinici
        // 
        this._LbDoporucenaProdejniCenaDefinici.AutoSize = true;
        this._LbDoporucenaProdejniCenaDefinici.Location = new System.Drawing.Point(556, 405);
        this._LbDoporucenaProdejniCenaDefinici.Name = "_LbDoporucenaProdCenaDefinici";
        this._LbDoporucenaProdejniCenaDefinici.Size = new System.Drawing.Size(76, 13);
        this._LbDoporucenaProdejniCenaDefinici.TabIndex = 69;
        this._LbDoporucenaProdejniCenaDefinici.TabStop = true;
        this._LbDoporucenaProdejniCenaDefinici.Text = "Editovat výraz";
        this._LbDoporucenaProdejniCenaDefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkDoporucenaProdejniCena);
        // 
        // _CbDoporucenaProdejniCenaDefinici
        // 
        this._CbDoporucenaProdejniCenaDefinici.AutoSize = true;
        this._CbDoporucenaProdejniCenaDefinici.Location = new System.Drawing.Point(537, 405);
        this._CbDoporucenaProdejniCenaDefinici.Name = "_CbDoporucenaProdejniCenaDefinici";
        this._CbDoporucenaProdejniCenaDefinici.Size = new System.Drawing.Size(15, 14);
        this._CbDoporucenaProdejniCenaDefinici.TabIndex = 68;
        this._CbDoporucenaProdejniCenaDefinici.UseVisualStyleBackColor = true;
        this._CbDoporucenaProdejniCenaDefinici.CheckedChanged += new System.EventHandler(this.OnChangeDoporucenaProdejniCena);
        // 
        // _LbDoporucenaProdCena
        // 
        this._LbDoporucenaProdCena.AutoSize = true;
        this._LbDoporucenaProdCena.Location = new System.Drawing.Point(1, 405);
        this._LbDoporucenaProdCena.Name = "_LbDoporucenaProdCena";
        this._LbDoporucenaProdCena.Size = new System.Drawing.Size(154, 13);
        this._LbDoporucenaProdCena.TabIndex = 66;
        this._LbDoporucenaProdCena.Text = "Doporučená proděj. cena:";
        // 
        // _CbDoporucenaProdCena
        // 
        this._CbDoporucenaProdCena.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbDoporucenaProdCena.FormattingEnabled = true;
        this._CbDoporucenaProdCena.Location = new System.Drawing.Point(158, 401);
        this._CbDoporucenaProdCena.Name = "_CbDoporucenaProdCena";
        this._CbDoporucenaProdCena.Size = new System.Drawing.Size(372, 21);
        this._CbDoporucenaProdCena.TabIndex = 67;
        // 
        // _LbCenaVyrobceDefinici
        // 
        this._LbCenaVyrobceDefinici.AutoSize = true;
        this._LbCenaVyrobceDefinici.Location = new System.Drawing.Point(556, 381);
        this._LbCenaVyrobceDefinici.Name = "_LbCenaVyrobceDefinici";
        this._LbCenaVyrobceDefinici.Size = new System.Drawing.Size(76, 13);
        this._LbCenaVyrobceDefinici.TabIndex = 65;
        this._LbCenaVyrobceDefinici.TabStop = true;
        this._LbCenaVyrobceDefinici.Text = "Editovat výraz";
        this._LbCenaVyrobceDefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkCenaVyrobce);
        // 
        // _CbCenaVyrobceDefinici
        // 
        this._CbCenaVyrobceDefinici.AutoSize = true;
        this._CbCenaVyrobceDefinici.Location = new System.Drawing.Point(537, 381);
        this._CbCenaVyrobceDefinici.Name = "_CbCenaVyrobceDefinici";
        this._CbCenaVyrobceDefinici.Size = new System.Drawing.Size(15, 14);
        this._CbCenaVyrobceDefinici.TabIndex = 64;
        this._CbCenaVyrobceDefinici.UseVisualStyleBackColor = true;
        this._CbCenaVyrobceDefinici.CheckedChanged += new System.EventHandler(this.OnChangeCenaVyrobce);
        // 
        // _LbCenaVyrobce
        // 
        this._LbCenaVyrobce.AutoSize = true;
        this._LbCenaVyrobce.Location = new System.Drawing.Point(48, 381);
        this._LbCenaVyrobce.Name = "_LbCenaVyrobce";
        this._LbCenaVyrobce.Size = new System.Drawing.Size(107, 13);
        this._LbCenaVyrobce.TabIndex = 62;
        this._LbCenaVyrobce.Text = "Cena od výrobce:";
        // 
        // _CbCenaVyrobce
        // 
        this._CbCenaVyrobce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbCenaVyrobce.FormattingEnabled = true;
        this._CbCenaVyrobce.Location = new System.Drawing.Point(158, 377);
        this._CbCenaVyrobce.Name = "_CbCenaVyrobce";
        this._CbCenaVyrobce.Size = new System.Drawing.Size(372, 21);
        this._CbCenaVyrobce.TabIndex = 63;
        // 
        // _LbKodZboziDefinici
        // 
        this._LbKodZboziDefinici.AutoSize = true;
        this._LbKodZboziDefinici.Location = new System.Drawing.Point(556, 357);
        this._LbKodZboziDefinici.Name = "_LbKodZboziDefinici";
        this._LbKodZboziDefinici.Size = new System.Drawing.Size(76, 13);
        this._LbKodZboziDefinici.TabIndex = 61;
        this._LbKodZboziDefinici.TabStop = true;
        this._LbKodZboziDefinici.Text = "Editovat výraz";
        this._LbKodZboziDefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkKodZbozi);
        // 
        // _CbKodZboziDefinici
        // 
        this._CbKodZboziDefinici.AutoSize = true;
        this._CbKodZboziDefinici.Location = new System.Drawing.Point(537, 357);
        this._CbKodZboziDefinici.Name = "_CbKodZboziDefinici";
        this._CbKodZboziDefinici.Size = new System.Drawing.Size(15, 14);
        this._CbKodZboziDefinici.TabIndex = 60;
        this._CbKodZboziDefinici.UseVisualStyleBackColor = true;
        this._CbKodZboziDefinici.CheckedChanged += new System.EventHandler(this.OnChangeKodZbozi);
        // 
        // _LbKodZbozi
        // 
        this._LbKodZbozi.AutoSize = true;
        this._LbKodZbozi.ForeColor = System.Drawing.Color.Green;
        this._LbKodZbozi.Location = new System.Drawing.Point(76, 357);
        this._LbKodZbozi.Name = "_LbKodZbozi";
        this._LbKodZbozi.Size = new System.Drawing.Size(79, 13);
        this._LbKodZbozi.TabIndex = 58;
        this._LbKodZbozi.Text = "EAN kód boxu:";
        // 
        // _CbKodZbozi
        // 
        this._CbKodZbozi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbKodZbozi.FormattingEnabled = true;
        this._CbKodZbozi.Location = new System.Drawing.Point(158, 353);
        this._CbKodZbozi.Name = "_CbKodZbozi";
        this._CbKodZbozi.Size = new System.Drawing.Size(372, 21);
        this._CbKodZbozi.TabIndex = 59;
        // 
        // _HeaderDoklad
        // 
        this._HeaderDoklad.BackColor = System.Drawing.Color.Transparent;
        this._HeaderDoklad.SetLineColor(System.Drawing.Color.SteelBlue);
        this._HeaderDoklad.ForeColor = System.Drawing.Color.SteelBlue;
        this._HeaderDoklad.Location = new System.Drawing.Point(0, 0);
        this._HeaderDoklad.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this._HeaderDoklad.Name = ResourceStrings.Get(-2067310523);
        this._HeaderDoklad.Size = new System.Drawing.Size(634, 16);
        this._HeaderDoklad.TabIndex = 2;
        this._HeaderDoklad.TabStop = false;
        this._HeaderDoklad.Text = ResourceStrings.Get(-2067310512);
        this._HeaderDoklad.SetFilled(false);
        // 
        // _PanelVenkovniParOznaceni
        // 
        this._PanelVenkovniParOznaceni.BackColor = System.Drawing.Color.Transparent;
        this._PanelVenkovniParOznaceni.SetLineColor(System.Drawing.Color.SteelBlue);
        this._PanelVenkovniParOznaceni.ForeColor = System.Drawing.Color.SteelBlue;
        this._PanelVenkovniParOznaceni.Location = new System.Drawing.Point(0, 333);
        this._PanelVenkovniParOznaceni.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this._PanelVenkovniParOznaceni.Name = "_LbVenkovniParOznaceni";
        this._PanelVenkovniParOznaceni.Size = new System.Drawing.Size(634, 16);
        this._PanelVenkovniParOznaceni.TabIndex = 57;
        this._PanelVenkovniParOznaceni.TabStop = false;
        this._PanelVenkovniParOznaceni.Text = "Adresy trvalého pobytu a pro doručení";
        this._PanelVenkovniParOznaceni.SetFilled(false);
        // 
        // _LbIDAkceSDefinici
        // 
        this._LbIDAkceSDefinici.AutoSize = true;
        this._LbIDAkceSDefinici.Location = new System.Drawing.Point(556, 288);
        this._LbIDAkceSDefinici.Name = "_LbIDAkceSDefinici";
        this._LbIDAkceSDefinici.Size = new System.Drawing.Size(76, 13);
        this._LbIDAkceSDefinici.TabIndex = 50;
        this._LbIDAkceSDefinici.TabStop = true;
        this._LbIDAkceSDefinici.Text = "Editovat výraz";
        this._LbIDAkceSDefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkIDAkce);
        // 
        // _CbIDAkceSDefinici
        // 
        this._CbIDAkceSDefinici.AutoSize = true;
        this._CbIDAkceSDefinici.Location = new System.Drawing.Point(537, 288);
        this._CbIDAkceSDefinici.Name = "_CbIDAkceSDefinici";
        this._CbIDAkceSDefinici.Size = new System.Drawing.Size(15, 14);
        this._CbIDAkceSDefinici.TabIndex = 49;
        this._CbIDAkceSDefinici.UseVisualStyleBackColor = true;
        this._CbIDAkceSDefinici.CheckedChanged += new System.EventHandler(this.OnChangeExportIDAkce);
        // 
        // _CbVyslednySoubor
        // 
        this._CbVyslednySoubor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbVyslednySoubor.FormattingEnabled = true;
        this._CbVyslednySoubor.Location = new System.Drawing.Point(158, 20);
        this._CbVyslednySoubor.Name = "_CbVyslednySoubor";
        this._CbVyslednySoubor.Size = new System.Drawing.Size(372, 21);
        this._CbVyslednySoubor.TabIndex = 4;
        // 
        // _LbTransferZastupceSDefinici
        // 
        this._LbTransferZastupceSDefinici.AutoSize = true;
        this._LbTransferZastupceSDefinici.Location = new System.Drawing.Point(556, 263);
        this._LbTransferZastupceSDefinici.Name = ResourceStrings.Get(-2067310450);
        this._LbTransferZastupceSDefinici.Size = new System.Drawing.Size(76, 13);
        this._LbTransferZastupceSDefinici.TabIndex = 48;
        this._LbTransferZastupceSDefinici.TabStop = true;
        this._LbTransferZastupceSDefinici.Text = "Editovat výraz";
        this._LbTransferZastupceSDefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkTransferZastupce);
        // 
        // _LbVyslednySoubor
        // 
        this._LbVyslednySoubor.AutoSize = true;
        this._LbVyslednySoubor.ForeColor = System.Drawing.Color.Green;
        this._LbVyslednySoubor.Location = new System.Drawing.Point(19, 24);
        this._LbVyslednySoubor.Name = "_LbVyslednySoubor";
        this._LbVyslednySoubor.Size = new System.Drawing.Size(136, 13);
        this._LbVyslednySoubor.TabIndex = 3;
        this._LbVyslednySoubor.Text = "Formát elektronického exportu:";
        // 
        // _CbTransferZastupceSDefinici
        // 
        this._CbTransferZastupceSDefinici.AutoSize = true;
        this._CbTransferZastupceSDefinici.Location = new System.Drawing.Point(537, 263);
        this._CbTransferZastupceSDefinici.Name = ResourceStrings.Get(-2067310242);
        this._CbTransferZastupceSDefinici.Size = new System.Drawing.Size(15, 14);
        this._CbTransferZastupceSDefinici.TabIndex = 47;
        this._CbTransferZastupceSDefinici.UseVisualStyleBackColor = true;
        this._CbTransferZastupceSDefinici.CheckedChanged += new System.EventHandler(this.OnChangeExportTransferZastupce);
        // 
        // _TxKodDodavatele
        // 
        this._TxKodDodavatele.Location = new System.Drawing.Point(158, 44);
        this._TxKodDodavatele.MaxLength = 16;
        this._TxKodDodavatele.Name = "_TxKodDodavatele";
        this._TxKodDodavatele.Size = new System.Drawing.Size(372, 20);
        this._TxKodDodavatele.TabIndex = 5;
        // 
        // _LbTransferFirmaSDefinici
        // 
        this._LbTransferFirmaSDefinici.AutoSize = true;
        this._LbTransferFirmaSDefinici.Location = new System.Drawing.Point(556, 239);
        this._LbTransferFirmaSDefinici.Name = ResourceStrings.Get(-2067310305);
        this._LbTransferFirmaSDefinici.Size = new System.Drawing.Size(76, 13);
        this._LbTransferFirmaSDefinici.TabIndex = 46;
        this._LbTransferFirmaSDefinici.TabStop = true;
        this._LbTransferFirmaSDefinici.Text = "Editovat výraz";
        this._LbTransferFirmaSDefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkTransferFirma);
        // 
        // _LbDefaultKodDodavatele
        // 
        this._LbDefaultKodDodavatele.AutoSize = true;
        this._LbDefaultKodDodavatele.ForeColor = System.Drawing.Color.Green;
        this._LbDefaultKodDodavatele.Location = new System.Drawing.Point(73, 48);
        this._LbDefaultKodDodavatele.Name = "_LbDefaultKodDodavatele";
        this._LbDefaultKodDodavatele.Size = new System.Drawing.Size(82, 13);
        this._LbDefaultKodDodavatele.TabIndex = 6;
        this._LbDefaultKodDodavatele.Text = "Směnárnu v Pohodě:";
        // 
        // _CbTransferFirmaSDefinici
        // 
        this._CbTransferFirmaSDefinici.AutoSize = true;
        this._CbTransferFirmaSDefinici.Location = new System.Drawing.Point(537, 239);
        this._CbTransferFirmaSDefinici.Name = ResourceStrings.Get(-2067310116);
        this._CbTransferFirmaSDefinici.Size = new System.Drawing.Size(15, 14);
        this._CbTransferFirmaSDefinici.TabIndex = 45;
        this._CbTransferFirmaSDefinici.UseVisualStyleBackColor = true;
        this._CbTransferFirmaSDefinici.CheckedChanged += new System.EventHandler(this.OnChangeExportTransferFirma);
        // 
        // _LbCisloObjedavkyOdberatele
        // 
        this._LbCisloObjedavkyOdberatele.AutoSize = true;
        this._LbCisloObjedavkyOdberatele.ForeColor = System.Drawing.Color.Green;
        this._LbCisloObjedavkyOdberatele.Location = new System.Drawing.Point(4, 72);
        this._LbCisloObjedavkyOdberatele.Name = "_LbCisloObjedavkyOdberatele";
        this._LbCisloObjedavkyOdberatele.Size = new System.Drawing.Size(151, 13);
        this._LbCisloObjedavkyOdberatele.TabIndex = 7;
        this._LbCisloObjedavkyOdberatele.Text = "Číslo objednávky č.:";
        // 
        // _LbDruhObjednavkySDefinici
        // 
        this._LbDruhObjednavkySDefinici.AutoSize = true;
        this._LbDruhObjednavkySDefinici.Location = new System.Drawing.Point(556, 215);
        this._LbDruhObjednavkySDefinici.Name = ResourceStrings.Get(-2067310004);
        this._LbDruhObjednavkySDefinici.Size = new System.Drawing.Size(76, 13);
        this._LbDruhObjednavkySDefinici.TabIndex = 44;
        this._LbDruhObjednavkySDefinici.TabStop = true;
        this._LbDruhObjednavkySDefinici.Text = "Editovat výraz";
        this._LbDruhObjednavkySDefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkDruhObjednavky);
        // 
        // _CbCisloObjednavkyOdberatele
        // 
        this._CbCisloObjednavkyOdberatele.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbCisloObjednavkyOdberatele.FormattingEnabled = true;
        this._CbCisloObjednavkyOdberatele.Location = new System.Drawing.Point(158, 68);
        this._CbCisloObjednavkyOdberatele.Name = "_CbCisloObjednavkyOdberatele";
        this._CbCisloObjednavkyOdberatele.Size = new System.Drawing.Size(372, 21);
        this._CbCisloObjednavkyOdberatele.TabIndex = 8;
        // 
        // _CbDruhObjednavkySDefinici
        // 
        this._CbDruhObjednavkySDefinici.AutoSize = true;
        this._CbDruhObjednavkySDefinici.Location = new System.Drawing.Point(537, 215);
        this._CbDruhObjednavkySDefinici.Name = ResourceStrings.Get(-2067310061);
        this._CbDruhObjednavkySDefinici.Size = new System.Drawing.Size(15, 14);
        this._CbDruhObjednavkySDefinici.TabIndex = 43;
        this._CbDruhObjednavkySDefinici.UseVisualStyleBackColor = true;
        this._CbDruhObjednavkySDefinici.CheckedChanged += new System.EventHandler(this.OnChangeExportDruhObjednavky);
        // 
        // _LbCisloDodacihoListu
        // 
        this._LbCisloDodacihoListu.AutoSize = true;
        this._LbCisloDodacihoListu.ForeColor = System.Drawing.Color.Green;
        this._LbCisloDodacihoListu.Location = new System.Drawing.Point(54, 96);
        this._LbCisloDodacihoListu.Name = "_LbCisloDodacihoListu";
        this._LbCisloDodacihoListu.Size = new System.Drawing.Size(101, 13);
        this._LbCisloDodacihoListu.TabIndex = 9;
        this._LbCisloDodacihoListu.Text = "Číslo pohybu dodejky:";
        // 
        // _LbDatumDodaniSDefinici
        // 
        this._LbDatumDodaniSDefinici.AutoSize = true;
        this._LbDatumDodaniSDefinici.Location = new System.Drawing.Point(556, 167);
        this._LbDatumDodaniSDefinici.Name = "_LbDatumDodaniSDefinici";
        this._LbDatumDodaniSDefinici.Size = new System.Drawing.Size(76, 13);
        this._LbDatumDodaniSDefinici.TabIndex = 42;
        this._LbDatumDodaniSDefinici.TabStop = true;
        this._LbDatumDodaniSDefinici.Text = "Editovat výraz";
        this._LbDatumDodaniSDefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkDatumDodani);
        // 
        // _CbCisloDodacihoListu
        // 
        this._CbCisloDodacihoListu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbCisloDodacihoListu.FormattingEnabled = true;
        this._CbCisloDodacihoListu.Location = new System.Drawing.Point(158, 92);
        this._CbCisloDodacihoListu.Name = ResourceStrings.Get(-2067309931);
        this._CbCisloDodacihoListu.Size = new System.Drawing.Size(372, 21);
        this._CbCisloDodacihoListu.TabIndex = 10;
        // 
        // _CbDatumDodaniSDefinici
        // 
        this._CbDatumDodaniSDefinici.AutoSize = true;
        this._CbDatumDodaniSDefinici.Location = new System.Drawing.Point(537, 167);
        this._CbDatumDodaniSDefinici.Name = "_CbDatumDodaniSDefinici";
        this._CbDatumDodaniSDefinici.Size = new System.Drawing.Size(15, 14);
        this._CbDatumDodaniSDefinici.TabIndex = 41;
        this._CbDatumDodaniSDefinici.UseVisualStyleBackColor = true;
        this._CbDatumDodaniSDefinici.CheckedChanged += new System.EventHandler(this.OnChangeExportDatumDodani);
        // 
        // _LbDatum
        // 
        this._LbDatum.AutoSize = true;
        this._LbDatum.ForeColor = System.Drawing.Color.Green;
        this._LbDatum.Location = new System.Drawing.Point(117, 120);
        this._LbDatum.Name = "_LbDatum";
        this._LbDatum.Size = new System.Drawing.Size(38, 13);
        this._LbDatum.TabIndex = 11;
        this._LbDatum.Text = "Datum:";
        // 
        // _LbOdberatelICOSDefinici
        // 
        this._LbOdberatelICOSDefinici.AutoSize = true;
        this._LbOdberatelICOSDefinici.Location = new System.Drawing.Point(556, 143);
        this._LbOdberatelICOSDefinici.Name = "_LbOdberatelICOSDefinici";
        this._LbOdberatelICOSDefinici.Size = new System.Drawing.Size(76, 13);
        this._LbOdberatelICOSDefinici.TabIndex = 40;
        this._LbOdberatelICOSDefinici.TabStop = true;
        this._LbOdberatelICOSDefinici.Text = "Editovat výraz";
        this._LbOdberatelICOSDefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkOdberatel);
        // 
        // _CbDatum
        // 
        this._CbDatum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbDatum.FormattingEnabled = true;
        this._CbDatum.Location = new System.Drawing.Point(158, 116);
        this._CbDatum.Name = ResourceStrings.Get(-2067309812);
        this._CbDatum.Size = new System.Drawing.Size(372, 21);
        this._CbDatum.TabIndex = 12;
        // 
        // _CbOdberatelICOSDefinici
        // 
        this._CbOdberatelICOSDefinici.AutoSize = true;
        this._CbOdberatelICOSDefinici.Location = new System.Drawing.Point(537, 143);
        this._CbOdberatelICOSDefinici.Name = "_CbOdberatelICOSDefinici";
        this._CbOdberatelICOSDefinici.Size = new System.Drawing.Size(15, 14);
        this._CbOdberatelICOSDefinici.TabIndex = 39;
        this._CbOdberatelICOSDefinici.UseVisualStyleBackColor = true;
        this._CbOdberatelICOSDefinici.CheckedChanged += new System.EventHandler(this.OnChangeExportCOdberatelICO);
        // 
        // _LbOdberatelICO
        // 
        this._LbOdberatelICO.AutoSize = true;
        this._LbOdberatelICO.ForeColor = System.Drawing.Color.Green;
        this._LbOdberatelICO.Location = new System.Drawing.Point(85, 144);
        this._LbOdberatelICO.Name = "_LbOdberatelICO";
        this._LbOdberatelICO.Size = new System.Drawing.Size(70, 13);
        this._LbOdberatelICO.TabIndex = 13;
        this._LbOdberatelICO.Text = "IČO odběratele:";
        // 
        // _LbDatumSDefinici
        // 
        this._LbDatumSDefinici.AutoSize = true;
        this._LbDatumSDefinici.Location = new System.Drawing.Point(556, 119);
        this._LbDatumSDefinici.Name = "_LbDatumSDefinici";
        this._LbDatumSDefinici.Size = new System.Drawing.Size(76, 13);
        this._LbDatumSDefinici.TabIndex = 38;
        this._LbDatumSDefinici.TabStop = true;
        this._LbDatumSDefinici.Text = "Editovat výraz";
        this._LbDatumSDefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkDatum);
        // 
        // _CbOdberatelICO
        // 
        this._CbOdberatelICO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbOdberatelICO.FormattingEnabled = true;
        this._CbOdberatelICO.Location = new System.Drawing.Point(158, 140);
        this._CbOdberatelICO.Name = ResourceStrings.Get(-2067309695);
        this._CbOdberatelICO.Size = new System.Drawing.Size(372, 21);
        this._CbOdberatelICO.TabIndex = 14;
        // 
        // _CbDatumSDefinici
        // 
        this._CbDatumSDefinici.AutoSize = true;
        this._CbDatumSDefinici.Location = new System.Drawing.Point(537, 119);
        this._CbDatumSDefinici.Name = "_CbDatumSDefinici";
        this._CbDatumSDefinici.Size = new System.Drawing.Size(15, 14);
        this._CbDatumSDefinici.TabIndex = 37;
        this._CbDatumSDefinici.UseVisualStyleBackColor = true;
        this._CbDatumSDefinici.CheckedChanged += new System.EventHandler(this.OnChangeExportDatum);
        // 
        // _LbDatumDodani
        // 
        this._LbDatumDodani.AutoSize = true;
        this._LbDatumDodani.Location = new System.Drawing.Point(80, 168);
        this._LbDatumDodani.Name = "_LbDatumDodani";
        this._LbDatumDodani.Size = new System.Drawing.Size(75, 13);
        this._LbDatumDodani.TabIndex = 15;
        this._LbDatumDodani.Text = "Datum dodáni:";
        // 
        // _LbCisloDodacihoListuSDefinici
        // 
        this._LbCisloDodacihoListuSDefinici.AutoSize = true;
        this._LbCisloDodacihoListuSDefinici.Location = new System.Drawing.Point(556, 95);
        this._LbCisloDodacihoListuSDefinici.Name = "_LbCisloDodacihoListuSDefinici";
        this._LbCisloDodacihoListuSDefinici.Size = new System.Drawing.Size(76, 13);
        this._LbCisloDodacihoListuSDefinici.TabIndex = 36;
        this._LbCisloDodacihoListuSDefinici.TabStop = true;
        this._LbCisloDodacihoListuSDefinici.Text = "Editovat výraz";
        this._LbCisloDodacihoListuSDefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkCisloDodacihoListu);
        // 
        // _CbDatumDodani
        // 
        this._CbDatumDodani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbDatumDodani.FormattingEnabled = true;
        this._CbDatumDodani.Location = new System.Drawing.Point(158, 164);
        this._CbDatumDodani.Name = ResourceStrings.Get(-2067309562);
        this._CbDatumDodani.Size = new System.Drawing.Size(372, 21);
        this._CbDatumDodani.TabIndex = 16;
        // 
        // _CbCisloDodacihoListuSDefinici
        // 
        this._CbCisloDodacihoListuSDefinici.AutoSize = true;
        this._CbCisloDodacihoListuSDefinici.Location = new System.Drawing.Point(537, 95);
        this._CbCisloDodacihoListuSDefinici.Name = "_CbCisloDodacihoListuSDefinici";
        this._CbCisloDodacihoListuSDefinici.Size = new System.Drawing.Size(15, 14);
        this._CbCisloDodacihoListuSDefinici.TabIndex = 35;
        this._CbCisloDodacihoListuSDefinici.UseVisualStyleBackColor = true;
        this._CbCisloDodacihoListuSDefinici.CheckedChanged += new System.EventHandler(this.OnChangeExportCislododacihoListu);
        // 
        // _LbDruhObjednavky
        // 
        this._LbDruhObjednavky.AutoSize = true;
        this._LbDruhObjednavky.Location = new System.Drawing.Point(67, 216);
        this._LbDruhObjednavky.Name = ResourceStrings.Get(-2067309370);
        this._LbDruhObjednavky.Size = new System.Drawing.Size(88, 13);
        this._LbDruhObjednavky.TabIndex = 17;
        this._LbDruhObjednavky.Text = ResourceStrings.Get(-2067309368);
        // 
        // _LbCisloObjedavkyOdberatelesDefinici
        // 
        this._LbCisloObjedavkyOdberatelesDefinici.AutoSize = true;
        this._LbCisloObjedavkyOdberatelesDefinici.Location = new System.Drawing.Point(556, 71);
        this._LbCisloObjedavkyOdberatelesDefinici.Name = "_LbCisloObjedavkyOdberateleDefinici";
        this._LbCisloObjedavkyOdberatelesDefinici.Size = new System.Drawing.Size(76, 13);
        this._LbCisloObjedavkyOdberatelesDefinici.TabIndex = 34;
        this._LbCisloObjedavkyOdberatelesDefinici.TabStop = true;
        this._LbCisloObjedavkyOdberatelesDefinici.Text = "Editovat výraz";
        this._LbCisloObjedavkyOdberatelesDefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkCisloObjednavkyOdberatele);
        // 
        // _CbDruhObjednavky
        // 
        this._CbDruhObjednavky.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbDruhObjednavky.FormattingEnabled = true;
        this._CbDruhObjednavky.Location = new System.Drawing.Point(158, 212);
        this._CbDruhObjednavky.Name = ResourceStrings.Get(-2067309419);
        this._CbDruhObjednavky.Size = new System.Drawing.Size(372, 21);
        this._CbDruhObjednavky.TabIndex = 18;
        // 
        // _CbCisloObjednavkyOdberatelesDefinici
        // 
        this._CbCisloObjednavkyOdberatelesDefinici.AutoSize = true;
        this._CbCisloObjednavkyOdberatelesDefinici.Location = new System.Drawing.Point(537, 71);
        this._CbCisloObjednavkyOdberatelesDefinici.Name = ResourceStrings.Get(-2067309207);
        this._CbCisloObjednavkyOdberatelesDefinici.Size = new System.Drawing.Size(15, 14);
        this._CbCisloObjednavkyOdberatelesDefinici.TabIndex = 33;
        this._CbCisloObjednavkyOdberatelesDefinici.UseVisualStyleBackColor = true;
        this._CbCisloObjednavkyOdberatelesDefinici.CheckedChanged += new System.EventHandler(this.OnChangeExportCisloObjednavkyOdberatele);
        // 
        // _LbTransferFirma
        // 
        this._LbTransferFirma.AutoSize = true;
        this._LbTransferFirma.Location = new System.Drawing.Point(84, 240);
        this._LbTransferFirma.Name = ResourceStrings.Get(-2067309221);
        this._LbTransferFirma.Size = new System.Drawing.Size(71, 13);
        this._LbTransferFirma.TabIndex = 19;
        this._LbTransferFirma.Text = ResourceStrings.Get(-2067309267);
        // 
        // _CbTransferFirma
        // 
        this._CbTransferFirma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbTransferFirma.FormattingEnabled = true;
        this._CbTransferFirma.Location = new System.Drawing.Point(158, 236);
        this._CbTransferFirma.Name = ResourceStrings.Get(-2067309256);
        this._CbTransferFirma.Size = new System.Drawing.Size(372, 21);
        this._CbTransferFirma.TabIndex = 20;
        // 
        // _LbTransferZastupce
        // 
        this._LbTransferZastupce.AutoSize = true;
        this._LbTransferZastupce.Location = new System.Drawing.Point(63, 264);
        this._LbTransferZastupce.Name = ResourceStrings.Get(-2067309283);
        this._LbTransferZastupce.Size = new System.Drawing.Size(92, 13);
        this._LbTransferZastupce.TabIndex = 21;
        this._LbTransferZastupce.Text = ResourceStrings.Get(-2067309073);
        // 
        // _LbVyslednySouborSDefinici
        // 
        this._LbVyslednySouborSDefinici.AutoSize = true;
        this._LbVyslednySouborSDefinici.Location = new System.Drawing.Point(556, 22);
        this._LbVyslednySouborSDefinici.Name = "_LbVyslednySouborSDefinici";
        this._LbVyslednySouborSDefinici.Size = new System.Drawing.Size(76, 13);
        this._LbVyslednySouborSDefinici.TabIndex = 30;
        this._LbVyslednySouborSDefinici.TabStop = true;
        this._LbVyslednySouborSDefinici.Text = "Editovat výraz";
        this._LbVyslednySouborSDefinici.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkVyslednySoubor);
        // 
        // _CbTransferZastupce
        // 
        this._CbTransferZastupce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbTransferZastupce.FormattingEnabled = true;
        this._CbTransferZastupce.Location = new System.Drawing.Point(158, 260);
        this._CbTransferZastupce.Name = ResourceStrings.Get(-2067309147);
        this._CbTransferZastupce.Size = new System.Drawing.Size(372, 21);
        this._CbTransferZastupce.TabIndex = 22;
        // 
        // _CbVyslednySouborSDefinici
        // 
        this._CbVyslednySouborSDefinici.AutoSize = true;
        this._CbVyslednySouborSDefinici.Location = new System.Drawing.Point(537, 22);
        this._CbVyslednySouborSDefinici.Name = "_CbVyslednySouborSDefinici";
        this._CbVyslednySouborSDefinici.Size = new System.Drawing.Size(15, 14);
        this._CbVyslednySouborSDefinici.TabIndex = 29;
        this._CbVyslednySouborSDefinici.UseVisualStyleBackColor = true;
        this._CbVyslednySouborSDefinici.CheckedChanged += new System.EventHandler(this.OnChangeSelectionExportVyslednySoubor);
        // 
        // _LbIDAkce
        // 
        this._LbIDAkce.AutoSize = true;
        this._LbIDAkce.Location = new System.Drawing.Point(110, 288);
        this._LbIDAkce.Name = ResourceStrings.Get(-2067308956);
        this._LbIDAkce.Size = new System.Drawing.Size(45, 13);
        this._LbIDAkce.TabIndex = 27;
        this._LbIDAkce.Text = ResourceStrings.Get(-2067308938);
        // 
        // _CbIDAkce
        // 
        this._CbIDAkce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._CbIDAkce.FormattingEnabled = true;
        this._CbIDAkce.Location = new System.Drawing.Point(158, 284);
        this._CbIDAkce.Name = "_CbIDAkce";
        this._CbIDAkce.Size = new System.Drawing.Size(372, 21);
        this._CbIDAkce.TabIndex = 28;
        // 
        // _PanelDatum
        // 
        this._PanelDatum.BackColor = System.Drawing.Color.Gray;
        this._PanelDatum.Controls.Add(this._LbSmallDatum);
        this._PanelDatum.Location = new System.Drawing.Point(167, 8);
        this._PanelDatum.Name = "_PanelDatum";
        this._PanelDatum.Size = new System.Drawing.Size(372, 19);
        this._PanelDatum.TabIndex = 24;
        // 
        // _LbSmallDatum
        // 
        this._LbSmallDatum.AutoSize = true;
        this._LbSmallDatum.ForeColor = System.Drawing.Color.White;
        this._LbSmallDatum.Location = new System.Drawing.Point(3, 3);
        this._LbSmallDatum.Name = "_LbSmallDatum";
        this._LbSmallDatum.Size = new System.Drawing.Size(155, 13);
        this._LbSmallDatum.TabIndex = 0;
        this._LbSmallDatum.Text = "Adresy trvalého pobytu a pro doručení";
        // 
        // _PanelDodaciList
        // 
        this._PanelDodaciList.BackColor = System.Drawing.Color.Gray;
        this._PanelDodaciList.Controls.Add(this._LbSmallDL);
        this._PanelDodaciList.Location = new System.Drawing.Point(545, 8);
        this._PanelDodaciList.Name = "_PanelDodaciList";
        this._PanelDodaciList.Size = new System.Drawing.Size(110, 19);
        this._PanelDodaciList.TabIndex = 25;
        // 
        // _LbSmallDL
        // 
        this._LbSmallDL.AutoSize = true;
        this._LbSmallDL.ForeColor = System.Drawing.Color.White;
        this._LbSmallDL.Location = new System.Drawing.Point(3, 3);
        this._LbSmallDL.Name = "_LbSmallDL";
        this._LbSmallDL.Size = new System.Drawing.Size(103, 13);
        this._LbSmallDL.TabIndex = 0;
        this._LbSmallDL.Text = "Adresa pro doručení";
        // 
        // _PanelDefaultParametersTitle
        // 
        this._PanelDefaultParametersTitle.BackColor = System.Drawing.Color.White;
        this._PanelDefaultParametersTitle.Controls.Add(this._LbDefaultParametersTitle);
        this._PanelDefaultParametersTitle.Controls.Add(this._LbAutor);
        this._PanelDefaultParametersTitle.Controls.Add(this._LbText);
        this._PanelDefaultParametersTitle.Controls.Add(this._LbAbilities);
        this._PanelDefaultParametersTitle.Controls.Add(this._PbIcon);
        this._PanelDefaultParametersTitle.Dock = System.Windows.Forms.DockStyle.Right;
        this._PanelDefaultParametersTitle.Location = new System.Drawing.Point(675, 0);
        this._PanelDefaultParametersTitle.Name = "_PanelDefaultParametersTitle";
        this._PanelDefaultParametersTitle.Size = new System.Drawing.Size(279, 561);
        this._PanelDefaultParametersTitle.TabIndex = 12;
        // 
        // _LbDefaultParametersTitle
        // 
        this._LbDefaultParametersTitle.AutoSize = true;
        this._LbDefaultParametersTitle.ForeColor = System.Drawing.Color.Green;
        this._LbDefaultParametersTitle.Location = new System.Drawing.Point(162, 339);
        this._LbDefaultParametersTitle.Name = "_LbDefaultParametersTitle";
        this._LbDefaultParametersTitle.Size = new System.Drawing.Size(83, 13);
        this._LbDefaultParametersTitle.TabIndex = 4;
        this._LbDefaultParametersTitle.Text = "Implicitní nastavení:";
        // 
        // _LbAutor
        // 
        this._LbAutor.AutoSize = true;
        this._LbAutor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this._LbAutor.Location = new System.Drawing.Point(8, 339);
        this._LbAutor.Name = "_LbAutor";
        this._LbAutor.Size = new System.Drawing.Size(157, 13);
        this._LbAutor.TabIndex = 3;
        this._LbAutor.Text = "Popis aktuálního exportu:";
        // 
        // _LbText
        // 
        this._LbText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this._LbText.Location = new System.Drawing.Point(8, 50);
        this._LbText.Name = "labelText";
        this._LbText.Size = new System.Drawing.Size(267, 282);
        this._LbText.TabIndex = 2;
        this._LbText.Text = resources.GetString("labelText.Text");
        // 
        // _LbAbilities
        // 
        this._LbAbilities.AutoSize = true;
        this._LbAbilities.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this._LbAbilities.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this._LbAbilities.Location = new System.Drawing.Point(46, 12);
        this._LbAbilities.Name = "labelAbilities";
        this._LbAbilities.Size = new System.Drawing.Size(202, 19);
        this._LbAbilities.TabIndex = 1;
        this._LbAbilities.Text = "Umožňuje nastavit formát exportu";
        // 
        // _PbIcon
        // 
        this._PbIcon.Image = ((System.Drawing.Image)(resources.GetObject("pbImageIcon.Image")));
        this._PbIcon.Location = new System.Drawing.Point(8, 8);
        this._PbIcon.Name = "_PbIcon";
        this._PbIcon.Size = new System.Drawing.Size(32, 32);
        this._PbIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this._PbIcon.TabIndex = 0;
        this._PbIcon.TabStop = false;
        // 
        // ExportSettingsForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(954, 561);
        this.Controls.Add(this._PanelDefaultParameters);
        this.Controls.Add(this._PanelHeader);
        this.Controls.Add(this._ToolStrip);
        this.Controls.Add(this._PanelDefaultParametersTitle);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "TemplateForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "MonTemplateForm";
        this.Load += new System.EventHandler(this.OnLoad);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
        this._ToolStrip.ResumeLayout(false);
        this._ToolStrip.PerformLayout();
        this._PanelHeader.ResumeLayout(false);
        this._PanelHeader.PerformLayout();
        this._PanelDefaultParameters.ResumeLayout(false);
        this._TabControl.ResumeLayout(false);
        this._TabFormatExportu.ResumeLayout(false);
        this._PanelMain.ResumeLayout(false);
        this._PanelMain.PerformLayout();
        this._PanelDatum.ResumeLayout(false);
        this._PanelDatum.PerformLayout();
        this._PanelDodaciList.ResumeLayout(false);
        this._PanelDodaciList.PerformLayout();
        this._PanelDefaultParametersTitle.ResumeLayout(false);
        this._PanelDefaultParametersTitle.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this._PbIcon)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }            
}
