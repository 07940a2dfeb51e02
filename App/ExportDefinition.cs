/*
 * Holds one export definition (a name, a description, a file format and a set of field-source
 * choices, each paired with a string) and stores it as one row in a shared list file. The list
 * file path comes from the UpdateManager. Every load, save and delete clears the in-memory table
 * and rereads the file before acting, so the table is only a working copy. ID, Name and
 * Description are row columns; every other setting is packed into the BinaryData column through
 * XmlSettingsFile under the "exportSetting" section, so LoadDefinition and SaveDefinition must use
 * the same key for each setting. EditDefinition only shows the settings form, and saving is a
 * separate call.
 */
using System;
using System.Data;

internal sealed class ExportDefinition
{
	#region Variables

    /// <summary>
    /// Supplies the list file path through GetDefinitionListPath and shows warnings. Load, save and delete
    /// all dereference it, so it must be set before any of them is called.
    /// </summary>
    private UpdateManager mBaseApplication = null;

    /// <summary>
    /// Working copy of the list file, built by InitTables. Load, save and delete each clear it and
    /// refill it from disk before doing anything else, so nothing in it is kept between calls.
    /// </summary>
    private DataTable mExportDefListTable = null;

    /// <summary>
    /// Key of this definition's row. Load, save and delete all look up rows by matching the ID
    /// column against this value.
    /// </summary>
    private System.Guid mID = System.Guid.Empty;

    private string mName = null;

    private string mDescription = null;

    /// <summary>
    /// Stored as an int; LoadDefinition falls back to 0 when the key is missing.
    /// </summary>
    private LcPdkExport.ExportFileFormatEnum mExportFileFormat;

    /// <summary>
    /// Each BasicFieldSource or ExtendedFieldSource field below is followed by a string field of
    /// the same name with a DefFce or DefinitionFunction suffix. Both members of a pair are saved
    /// and loaded side by side. The initializers here match what the constructor assigns.
    /// </summary>
    private BasicFieldSource mPDK_VyslednySoubor = BasicFieldSource.CisloDokladu;

    private string mPDK_VyslednySouborDefFce = null;

    private string mPDK_KodDodavatele = null;


    private BasicFieldSource mPDK_CisloObjednavkyOdberatele = BasicFieldSource.CisloObjednavky;

    private string mPDK_CisloObjednavkyOdberateleDefFce = null;

    private BasicFieldSource mPDK_CisloDodacihoListu = BasicFieldSource.CisloDokladu;

    private string mPDK_CisloDodacihoListuDefFce = null;

    private BasicFieldSource mPDK_Datum = BasicFieldSource.DatumVystaveni;

    private string mPDK_DatumDefFce = null;

    private BasicFieldSource mPDK_OdberatelICO = BasicFieldSource.OdberatelICO;

    private string mPDK_OdberatelICODefFce = null;

    private BasicFieldSource mPDK_DatumDodani = BasicFieldSource.None;

    private string mPDK_DatumDodaniDefFce = null;

    private BasicFieldSource mPDK_MistoDodani = BasicFieldSource.None;

    private string mPDK_MistoDodaniDefFce = null;

    private BasicFieldSource mOrderType = BasicFieldSource.None;

    private string mOrderTypeDefinitionFunction = null;

    private BasicFieldSource mPDK_TransferFirma = BasicFieldSource.None;

    private string mPDK_TransferFirmaDefFce = null;

    private BasicFieldSource mPDK_TransferZastupce = BasicFieldSource.None;

    private string mPDK_TransferZastupceDefFce = null;

    private BasicFieldSource mPDK_IDAkce = BasicFieldSource.None;

    private string mPDK_IDAkceDefFce = null;

    private BasicFieldSource mNote = BasicFieldSource.None;

    private string mNoteDefinitionFunction = null;

    /// <summary>
    /// From here on the sources are ExtendedFieldSource rather than BasicFieldSource; both kinds
    /// are stored as ints.
    /// </summary>
    private ExtendedFieldSource mGoodsCode = ExtendedFieldSource.None;

    private string mGoodsCodeDefinitionFunction = null;

    private ExtendedFieldSource mPDK_CenaVyrobce = ExtendedFieldSource.None;

    private string mPDK_CenaVyrobceDefFce = null;

    private ExtendedFieldSource mPDK_DoporucenaProdCena = ExtendedFieldSource.None;

    private string mPDK_DoporucenaProdCenaDefFce = null;

    private ExtendedFieldSource mPDK_Sarze = ExtendedFieldSource.None;

    private string mPDK_SarzeDefFce = null;

    private ExtendedFieldSource mPDK_DatumExp = ExtendedFieldSource.None;

    private string mPDK_DatumExpDefFce = null;

    private ExtendedFieldSource mApaCode = ExtendedFieldSource.None;

    private string mApaCodeDefinitionFunction = null;

    private ExtendedFieldSource mPDK_Nazev = ExtendedFieldSource.None;

    private string mPDK_NazevDefFce = null;

    private ExtendedFieldSource mPDK_CarovyKod = ExtendedFieldSource.None;

    private string mPDK_CarovyKodDefFce = null;

    /// <summary>
    /// Stored with SetBool and read with GetBool rather than as an int; it loads as false when the
    /// key is missing.
    /// </summary>
    private bool mPDK_NuloveCenyExportovatPrazdne = false;
	#endregion

	#region Constructors

    /// <summary>
    /// BaseApplication is set first, and InitTables then gives the table the columns the methods
    /// rely on. The fresh Guid means the first SaveDefinition finds no matching row and adds a new
    /// one instead of overwriting another definition.
    /// </summary>
    public ExportDefinition(UpdateManager aBaseApplication)
	{
		this.BaseApplication = aBaseApplication;

		this.InitTables();

        this.ID = System.Guid.NewGuid();
        // Empty strings rather than null, so a definition saved straight after construction writes
        // empty text into its columns and settings, not nulls.
        this.Name = string.Empty;
        this.Description = string.Empty;

        // default gives the enum's value 0, the same value LoadDefinition uses when the key is
        // missing.
        this.ExportFileFormat = default(LcPdkExport.ExportFileFormatEnum);

        // Same values as the field initializers. LoadDefinition does not read these defaults; it
        // passes its own numeric fallbacks, so a changed default here does not change what a load
        // with a missing key produces.
        this.PDK_VyslednySoubor = BasicFieldSource.CisloDokladu;
        this.PDK_VyslednySouborDefFce = string.Empty;
        this.PDK_KodDodavatele = string.Empty;

        this.PDK_CisloObjednavkyOdberatele = BasicFieldSource.CisloObjednavky;
        this.PDK_CisloObjednavkyOdberateleDefFce = string.Empty;

        this.PDK_CisloDodacihoListu = BasicFieldSource.CisloDokladu;
        this.PDK_CisloDodacihoListuDefFce = string.Empty;

        this.PDK_Datum = BasicFieldSource.DatumVystaveni;
        this.PDK_DatumDefFce = string.Empty;

        this.PDK_OdberatelICO = BasicFieldSource.OdberatelICO;
        this.PDK_OdberatelICODefFce = string.Empty;

        this.PDK_DatumDodani = BasicFieldSource.None;
        this.PDK_DatumDodaniDefFce = string.Empty;

        this.PDK_MistoDodani = BasicFieldSource.None;
        this.PDK_MistoDodaniDefFce = string.Empty;

        this.OrderType = BasicFieldSource.None;
        this.OrderTypeDefinitionFunction = string.Empty;

        this.PDK_TransferFirma = BasicFieldSource.None;
        this.PDK_TransferFirmaDefFce = string.Empty;

        this.PDK_TransferZastupce = BasicFieldSource.None;
        this.PDK_TransferZastupceDefFce = string.Empty;

        this.PDK_IDAkce = BasicFieldSource.None;
        this.PDK_IDAkceDefFce = string.Empty;

        this.Note = BasicFieldSource.None;
        this.NoteDefinitionFunction = string.Empty;

        this.GoodsCode = ExtendedFieldSource.None;
        this.GoodsCodeDefinitionFunction = string.Empty;

        this.PDK_CenaVyrobce = ExtendedFieldSource.None;
        this.PDK_CenaVyrobceDefFce = string.Empty;

        this.PDK_DoporucenaProdCena = ExtendedFieldSource.None;
        this.PDK_DoporucenaProdCenaDefFce = string.Empty;

        this.PDK_Sarze = ExtendedFieldSource.None;
        this.PDK_SarzeDefFce = string.Empty;

        this.PDK_DatumExp = ExtendedFieldSource.None;
        this.PDK_DatumExpDefFce = string.Empty;

        this.ApaCode = ExtendedFieldSource.None;
        this.ApaCodeDefinitionFunction = string.Empty;

        this.PDK_Nazev = ExtendedFieldSource.None;
        this.PDK_NazevDefFce = string.Empty;

        this.PDK_CarovyKod = ExtendedFieldSource.None;
        this.PDK_CarovyKodDefFce = string.Empty;

        this.PDK_NuloveCenyExportovatPrazdne = false;
	}
	#endregion

	#region Properties

    public UpdateManager BaseApplication
    {
        get
        {
            return this.mBaseApplication;
        }
        set
        {
            this.mBaseApplication = value;
        }
    }

    /// <summary>
    /// Replacing the table through the setter bypasses InitTables. The methods here address the
    /// columns ID, Name, Description and BinaryData by name, and each of them clears the table
    /// before using it.
    /// </summary>
    public DataTable ExportDefListTable
    {
        get
        {
            return this.mExportDefListTable;
        }
        set
        {
            this.mExportDefListTable = value;
        }
    }

    /// <summary>
    /// Changing ID points SaveDefinition at a different row. An ID not present in the file makes it
    /// add a new row; an ID already present makes it overwrite that row.
    /// </summary>
    public System.Guid ID
    {
        get
        {
            return this.mID;
        }
        set
        {
            this.mID = value;
        }
    }

    public string Name
    {
        get
        {
            return this.mName;
        }
        set
        {
            this.mName = value;
        }
    }

    public string Description
    {
        get
        {
            return this.mDescription;
        }
        set
        {
            this.mDescription = value;
        }
    }

    public LcPdkExport.ExportFileFormatEnum ExportFileFormat
    {
        get
        {
            return this.mExportFileFormat;
        }
        set
        {
            this.mExportFileFormat = value;
        }
    }

    public BasicFieldSource PDK_VyslednySoubor
    {
        get
        {
            return this.mPDK_VyslednySoubor;
        }
        set
        {
            this.mPDK_VyslednySoubor = value;
        }
    }

    public string PDK_VyslednySouborDefFce
    {
        get
        {
            return this.mPDK_VyslednySouborDefFce;
        }
        set
        {
            this.mPDK_VyslednySouborDefFce = value;
        }
    }

    public string PDK_KodDodavatele
    {
        get
        {
            return this.mPDK_KodDodavatele;
        }
        set
        {
            this.mPDK_KodDodavatele = value;
        }
    }

    public BasicFieldSource PDK_CisloObjednavkyOdberatele
    {
        get
        {
            return this.mPDK_CisloObjednavkyOdberatele;
        }
        set
        {
            this.mPDK_CisloObjednavkyOdberatele = value;
        }
    }

    public string PDK_CisloObjednavkyOdberateleDefFce
    {
        get
        {
            return this.mPDK_CisloObjednavkyOdberateleDefFce;
        }
        set
        {
            this.mPDK_CisloObjednavkyOdberateleDefFce = value;
        }
    }

    public BasicFieldSource PDK_CisloDodacihoListu
    {
        get
        {
            return this.mPDK_CisloDodacihoListu;
        }
        set
        {
            this.mPDK_CisloDodacihoListu = value;
        }
    }

    public string PDK_CisloDodacihoListuDefFce
    {
        get
        {
            return this.mPDK_CisloDodacihoListuDefFce;
        }
        set
        {
            this.mPDK_CisloDodacihoListuDefFce = value;
        }
    }

    public BasicFieldSource PDK_Datum
    {
        get
        {
            return this.mPDK_Datum;
        }
        set
        {
            this.mPDK_Datum = value;
        }
    }

    public string PDK_DatumDefFce
    {
        get
        {
            return this.mPDK_DatumDefFce;
        }
        set
        {
            this.mPDK_DatumDefFce = value;
        }
    }

    public BasicFieldSource PDK_OdberatelICO
    {
        get
        {
            return this.mPDK_OdberatelICO;
        }
        set
        {
            this.mPDK_OdberatelICO = value;
        }
    }

    public string PDK_OdberatelICODefFce
    {
        get
        {
            return this.mPDK_OdberatelICODefFce;
        }
        set
        {
            this.mPDK_OdberatelICODefFce = value;
        }
    }

    public BasicFieldSource PDK_DatumDodani
    {
        get
        {
            return this.mPDK_DatumDodani;
        }
        set
        {
            this.mPDK_DatumDodani = value;
        }
    }

    public string PDK_DatumDodaniDefFce
    {
        get
        {
            return this.mPDK_DatumDodaniDefFce;
        }
        set
        {
            this.mPDK_DatumDodaniDefFce = value;
        }
    }

    public BasicFieldSource PDK_MistoDodani
    {
        get
        {
            return this.mPDK_MistoDodani;
        }
        set
        {
            this.mPDK_MistoDodani = value;
        }
    }

    public string PDK_MistoDodaniDefFce
    {
        get
        {
            return this.mPDK_MistoDodaniDefFce;
        }
        set
        {
            this.mPDK_MistoDodaniDefFce = value;
        }
    }

    public BasicFieldSource OrderType
    {
        get
        {
            return this.mOrderType;
        }
        set
        {
            this.mOrderType = value;
        }
    }

    public string OrderTypeDefinitionFunction
    {
        get
        {
            return this.mOrderTypeDefinitionFunction;
        }
        set
        {
            this.mOrderTypeDefinitionFunction = value;
        }
    }

    public BasicFieldSource PDK_TransferFirma
    {
        get
        {
            return this.mPDK_TransferFirma;
        }
        set
        {
            this.mPDK_TransferFirma = value;
        }
    }

    public string PDK_TransferFirmaDefFce
    {
        get
        {
            return this.mPDK_TransferFirmaDefFce;
        }
        set
        {
            this.mPDK_TransferFirmaDefFce = value;
        }
    }

    public BasicFieldSource PDK_TransferZastupce
    {
        get
        {
            return this.mPDK_TransferZastupce;
        }
        set
        {
            this.mPDK_TransferZastupce = value;
        }
    }

    public string PDK_TransferZastupceDefFce
    {
        get
        {
            return this.mPDK_TransferZastupceDefFce;
        }
        set
        {
            this.mPDK_TransferZastupceDefFce = value;
        }
    }

    public BasicFieldSource PDK_IDAkce
    {
        get
        {
            return this.mPDK_IDAkce;
        }
        set
        {
            this.mPDK_IDAkce = value;
        }
    }

    public string PDK_IDAkceDefFce
    {
        get
        {
            return this.mPDK_IDAkceDefFce;
        }
        set
        {
            this.mPDK_IDAkceDefFce = value;
        }
    }

    public BasicFieldSource Note
    {
        get
        {
            return this.mNote;
        }
        set
        {
            this.mNote = value;
        }
    }

    public string NoteDefinitionFunction
    {
        get
        {
            return this.mNoteDefinitionFunction;
        }
        set
        {
            this.mNoteDefinitionFunction = value;
        }
    }

    public ExtendedFieldSource GoodsCode
    {
        get
        {
            return this.mGoodsCode;
        }
        set
        {
            this.mGoodsCode = value;
        }
    }

    public string GoodsCodeDefinitionFunction
    {
        get
        {
            return this.mGoodsCodeDefinitionFunction;
        }
        set
        {
            this.mGoodsCodeDefinitionFunction = value;
        }
    }

    public ExtendedFieldSource PDK_CenaVyrobce
    {
        get
        {
            return this.mPDK_CenaVyrobce;
        }
        set
        {
            this.mPDK_CenaVyrobce = value;
        }
    }

    public string PDK_CenaVyrobceDefFce
    {
        get
        {
            return this.mPDK_CenaVyrobceDefFce;
        }
        set
        {
            this.mPDK_CenaVyrobceDefFce = value;
        }
    }

    public ExtendedFieldSource PDK_DoporucenaProdCena
    {
        get
        {
            return this.mPDK_DoporucenaProdCena;
        }
        set
        {
            this.mPDK_DoporucenaProdCena = value;
        }
    }

    public string PDK_DoporucenaProdCenaDefFce
    {
        get
        {
            return this.mPDK_DoporucenaProdCenaDefFce;
        }
        set
        {
            this.mPDK_DoporucenaProdCenaDefFce = value;
        }
    }

    public ExtendedFieldSource PDK_Sarze
    {
        get
        {
            return this.mPDK_Sarze;
        }
        set
        {
            this.mPDK_Sarze = value;
        }
    }

    public string PDK_SarzeDefFce
    {
        get
        {
            return this.mPDK_SarzeDefFce;
        }
        set
        {
            this.mPDK_SarzeDefFce = value;
        }
    }

    public ExtendedFieldSource PDK_DatumExp
    {
        get
        {
            return this.mPDK_DatumExp;
        }
        set
        {
            this.mPDK_DatumExp = value;
        }
    }

    public string PDK_DatumExpDefFce
    {
        get
        {
            return this.mPDK_DatumExpDefFce;
        }
        set
        {
            this.mPDK_DatumExpDefFce = value;
        }
    }

    public ExtendedFieldSource ApaCode
    {
        get
        {
            return this.mApaCode;
        }
        set
        {
            this.mApaCode = value;
        }
    }

    public string ApaCodeDefinitionFunction
    {
        get
        {
            return this.mApaCodeDefinitionFunction;
        }
        set
        {
            this.mApaCodeDefinitionFunction = value;
        }
    }

    public ExtendedFieldSource PDK_Nazev
    {
        get
        {
            return this.mPDK_Nazev;
        }
        set
        {
            this.mPDK_Nazev = value;
        }
    }

    public string PDK_NazevDefFce
    {
        get
        {
            return this.mPDK_NazevDefFce;
        }
        set
        {
            this.mPDK_NazevDefFce = value;
        }
    }

    public ExtendedFieldSource PDK_CarovyKod
    {
        get
        {
            return this.mPDK_CarovyKod;
        }
        set
        {
            this.mPDK_CarovyKod = value;
        }
    }

    public string PDK_CarovyKodDefFce
    {
        get
        {
            return this.mPDK_CarovyKodDefFce;
        }
        set
        {
            this.mPDK_CarovyKodDefFce = value;
        }
    }

    public bool PDK_NuloveCenyExportovatPrazdne
    {
        get
        {
            return this.mPDK_NuloveCenyExportovatPrazdne;
        }
        set
        {
            this.mPDK_NuloveCenyExportovatPrazdne = value;
        }
    }
	#endregion

	#region Methods

    /// <summary>
    /// Passes this instance to ExportSettingsForm and returns true only when the dialog closes with
    /// OK; any other dialog result returns false. Nothing is written to the list file here, so a
    /// caller that wants the edits kept must call SaveDefinition afterwards. The using block
    /// disposes the form on both paths.
    /// </summary>
    public bool EditDefinition()
    {
        bool isLoaded = false;

        using(ExportSettingsForm aEditExportDef = new ExportSettingsForm())
        {
            aEditExportDef.SetRecord(this);

            if(aEditExportDef.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                isLoaded = true;
            }
        }

        return isLoaded;
    }

    /// <summary>
    /// Sets ID before searching, so even on failure the object carries the requested ID while its
    /// other properties keep their earlier values. When aStrictMode is false a missing row returns
    /// false silently; when it is true a warning naming the ID is shown first. A missing list file
    /// is not treated as an error: the table stays empty and the lookup fails the same way.
    /// </summary>
    public bool LoadDefinition(System.Guid aDefID, bool aStrictMode)
    {
        bool isLoaded = false;

        this.ID = aDefID;

        // Clearing before ReadXml keeps rows from an earlier call from being merged with the fresh
        // read, which would give two rows with the same ID.
        this.ExportDefListTable.Clear();

        if(System.IO.File.Exists(this.BaseApplication.GetDefinitionListPath()))
        {
            this.ExportDefListTable.ReadXml(this.BaseApplication.GetDefinitionListPath());
        }

        // The filter is a DataTable expression that compares the ID column with the Guid's default
        // string form, producing ID = '<guid text>'. Only the first match is used.
        System.Data.DataRow[] aRows = this.ExportDefListTable.Select(string.Format("{0} = '{1}'", "ID", this.ID.ToString()));
        if(aRows.Length < 1)
        {
            if(aStrictMode == true)
            {
                this.BaseApplication.ShowWarning(string.Format("V konfiguračním souboru nelze najít záznam s ID '{0}'!", this.ID.ToString()));
            }
            return isLoaded;
        }

        // ToString turns a DBNull column value into an empty string instead of throwing.
        this.Name = aRows[0]["Name"].ToString();
        this.Description = aRows[0]["Description"].ToString();

        // BinaryData holds the packed settings text that SaveDefinition produced with GetXmlText.
        // Every read below passes a fallback value, so keys missing from older saved definitions
        // still load.
        XmlSettingsFile aLoadBinary = new XmlSettingsFile(aRows[0]["BinaryData"].ToString(), false);

        // Each int is cast straight back to its enum with no range check, so a stored number
        // outside the enum's members still loads as that number.
        this.ExportFileFormat = (LcPdkExport.ExportFileFormatEnum)aLoadBinary.GetInt("exportSetting", "ExportFileFormat", 0);
        this.PDK_VyslednySoubor = (BasicFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_VyslednySoubor", 1);
        this.PDK_VyslednySouborDefFce = aLoadBinary.GetText("exportSetting", "PDK_VyslednySouborDefFce", string.Empty);
        this.PDK_KodDodavatele = aLoadBinary.GetText("exportSetting", "PDK_KodDodavatele", string.Empty);

        this.PDK_CisloObjednavkyOdberatele = (BasicFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_CisloObjednavkyOdberatele", 2);
        this.PDK_CisloObjednavkyOdberateleDefFce = aLoadBinary.GetText("exportSetting", "PDK_CisloObjednavkyOdberateleDefFce", string.Empty);

        this.PDK_CisloDodacihoListu = (BasicFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_CisloDodacihoListu", 1);
        this.PDK_CisloDodacihoListuDefFce = aLoadBinary.GetText("exportSetting", "PDK_CisloDodacihoListuDefFce", string.Empty);

        // Worked case: if the settings text lacks PDK_Datum, GetInt returns the fallback 10, which
        // is cast to BasicFieldSource. Keys without a listed default fall back to 0.
        this.PDK_Datum = (BasicFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_Datum", 10);
        this.PDK_DatumDefFce = aLoadBinary.GetText("exportSetting", "PDK_DatumDefFce", string.Empty);

        this.PDK_OdberatelICO = (BasicFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_OdberatelICO", 11);
        this.PDK_OdberatelICODefFce = aLoadBinary.GetText("exportSetting", "PDK_OdberatelICODefFce", string.Empty);

        this.PDK_DatumDodani = (BasicFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_DatumDodani", 0);
        this.PDK_DatumDodaniDefFce = aLoadBinary.GetText("exportSetting", "PDK_DatumDodaniDefFce", string.Empty);

        this.PDK_MistoDodani = (BasicFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_MistoDodani", 0);
        this.PDK_MistoDodaniDefFce = aLoadBinary.GetText("exportSetting", "PDK_MistoDodaniDefFce", string.Empty);

        // The stored key names differ from the property names for OrderType (PDK_DruhObjednavky),
        // Note (PDK_Poznamka), GoodsCode (PDK_KodZbozi) and ApaCode (PDK_KodAPA). Renaming a
        // property leaves its key unchanged, and each key must match the one SaveDefinition
        // writes.
        this.OrderType = (BasicFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_DruhObjednavky", 0);
        this.OrderTypeDefinitionFunction = aLoadBinary.GetText("exportSetting", "PDK_DruhObjednavkyDefFce", string.Empty);

        this.PDK_TransferFirma = (BasicFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_TransferFirma", 0);
        this.PDK_TransferFirmaDefFce = aLoadBinary.GetText("exportSetting", "PDK_TransferFirmaDefFce", string.Empty);

        this.PDK_TransferZastupce = (BasicFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_TransferZastupce", 0);
        this.PDK_TransferZastupceDefFce = aLoadBinary.GetText("exportSetting", "PDK_TransferZastupceDefFce", string.Empty);

        this.PDK_IDAkce = (BasicFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_IDAkce", 0);
        this.PDK_IDAkceDefFce = aLoadBinary.GetText("exportSetting", "PDK_IDAkceDefFce", string.Empty);

        this.Note = (BasicFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_Poznamka", 0);
        this.NoteDefinitionFunction = aLoadBinary.GetText("exportSetting", "PDK_PoznamkaDefFce", string.Empty);

        this.GoodsCode = (ExtendedFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_KodZbozi", 0);
        this.GoodsCodeDefinitionFunction = aLoadBinary.GetText("exportSetting", "PDK_KodZboziDefFce", string.Empty);

        this.PDK_CenaVyrobce = (ExtendedFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_CenaVyrobce", 0);
        this.PDK_CenaVyrobceDefFce = aLoadBinary.GetText("exportSetting", "PDK_CenaVyrobceDefFce", string.Empty);

        this.PDK_DoporucenaProdCena = (ExtendedFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_DoporucenaProdCena", 0);
        this.PDK_DoporucenaProdCenaDefFce = aLoadBinary.GetText("exportSetting", "PDK_DoporucenaProdCenaDefFce", string.Empty);

        this.PDK_Sarze = (ExtendedFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_Sarze", 0);
        this.PDK_SarzeDefFce = aLoadBinary.GetText("exportSetting", "PDK_SarzeDefFce", string.Empty);

        this.PDK_DatumExp = (ExtendedFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_DatumExp", 0);
        this.PDK_DatumExpDefFce = aLoadBinary.GetText("exportSetting", "PDK_DatumExpDefFce", string.Empty);

        this.ApaCode = (ExtendedFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_KodAPA", 0);
        this.ApaCodeDefinitionFunction = aLoadBinary.GetText("exportSetting", "PDK_KodAPADefFce", string.Empty);

        this.PDK_Nazev = (ExtendedFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_Nazev", 0);
        this.PDK_NazevDefFce = aLoadBinary.GetText("exportSetting", "PDK_NazevDefFce", string.Empty);

        this.PDK_CarovyKod = (ExtendedFieldSource)aLoadBinary.GetInt("exportSetting", "PDK_CarovyKod", 0);
        this.PDK_CarovyKodDefFce = aLoadBinary.GetText("exportSetting", "PDK_CarovyKodDefFce", string.Empty);

        this.PDK_NuloveCenyExportovatPrazdne = aLoadBinary.GetBool("exportSetting", "PDK_NuloveCenyExportovatPrazdne", false);

        // Called once every value has been copied into a property; nothing reads aLoadBinary after
        // this point.
        aLoadBinary.Release();
        aLoadBinary = null;

        // Reaching this point means a row was found and read; this is the only path that returns
        // true.
        isLoaded = true;

        return isLoaded;
    }

    /// <summary>
    /// Reads the list file without an existence check, so it needs a file that SaveDefinition has
    /// already written. A missing ID always shows the warning, since there is no quiet mode as in
    /// LoadDefinition, and returns false with the file untouched. Only the first matching row is
    /// removed, and then the whole table is written back over the file.
    /// </summary>
    public bool DeleteDefinition(System.Guid aDefID)
    {
        bool isDeleted = false;

        this.ID = aDefID;

        this.ExportDefListTable.Clear();
        this.ExportDefListTable.ReadXml(this.BaseApplication.GetDefinitionListPath());

        System.Data.DataRow[] aRows = this.ExportDefListTable.Select(string.Format("{0} = '{1}'", "ID", aDefID.ToString()));
        if(aRows.Length < 1)
        {
            this.BaseApplication.ShowWarning(string.Format("V konfiguračním souboru nelze najít záznam s ID '{0}'!", this.ID.ToString()));
            return isDeleted;
        }
        this.ExportDefListTable.Rows.Remove(aRows[0]);
        this.ExportDefListTable.WriteXml(this.BaseApplication.GetDefinitionListPath());

        // Clearing ID to Guid.Empty detaches this object from the removed row. A later
        // SaveDefinition would write a row under the empty Guid rather than restore the old ID.
        this.ID = System.Guid.Empty;

        isDeleted = true;

        return isDeleted;
    }

    /// <summary>
    /// Looks up the row for ID: if none is found a new row is built, otherwise the existing row is
    /// updated in place. ID, Name and Description go into columns, everything else goes into a
    /// packed settings text in BinaryData, and then the whole table is written back over the file.
    /// The method has no path that returns false.
    /// </summary>
    public bool SaveDefinition()
    {
        // Rereading just before writing picks up definitions other calls have saved since the last
        // read, so rewriting the file does not drop them. The first save creates the file.
        this.ExportDefListTable.Clear();
        if(System.IO.File.Exists(this.BaseApplication.GetDefinitionListPath()))
        {
            this.ExportDefListTable.ReadXml(this.BaseApplication.GetDefinitionListPath());
        }

        System.Data.DataRow[] aRows = this.ExportDefListTable.Select(string.Format("{0} = '{1}'", "ID", this.ID.ToString()));

        bool bAddNew = false;

        System.Data.DataRow aRow;

        // Worked case: a definition fresh from the constructor has a new Guid, so aRows is empty
        // and a new row is created. After one save, a second save on the same object finds that
        // row and edits it.
        if(aRows.Length < 1)
        {
            bAddNew = true;
            aRow = this.ExportDefListTable.NewRow();
        }
        else
        {
            aRow = aRows[0];
            // BeginEdit holds the column changes as proposed values until AcceptChanges below ends
            // the edit.
            aRow.BeginEdit();
        }

        // For an existing row this rewrites the same value the row was found by; for a new row it
        // sets the key.
        aRow["ID"] = this.ID;
        aRow["Name"] = this.Name;
        aRow["Description"] = this.Description;

        // Starts from empty text, so any setting not set below is absent from the stored text
        // rather than carried over from the row's old BinaryData.
        XmlSettingsFile aSaveBinary = new XmlSettingsFile(string.Empty, false);

        // Every key written here must match the key read in LoadDefinition, or that setting loads
        // as its fallback. The final argument is false on every set call.
        aSaveBinary.SetInt("exportSetting", "ExportFileFormat", (int)this.ExportFileFormat, false);
        aSaveBinary.SetInt("exportSetting", "PDK_VyslednySoubor", (int)this.PDK_VyslednySoubor, false);
        aSaveBinary.SetValue("exportSetting", "PDK_VyslednySouborDefFce", this.PDK_VyslednySouborDefFce, false);
        aSaveBinary.SetValue("exportSetting", "PDK_KodDodavatele", this.PDK_KodDodavatele, false);

        aSaveBinary.SetInt("exportSetting", "PDK_CisloObjednavkyOdberatele", (int)this.PDK_CisloObjednavkyOdberatele, false);
        aSaveBinary.SetValue("exportSetting", "PDK_CisloObjednavkyOdberateleDefFce", this.PDK_CisloObjednavkyOdberateleDefFce, false);

        aSaveBinary.SetInt("exportSetting", "PDK_CisloDodacihoListu", (int)this.PDK_CisloDodacihoListu, false);
        aSaveBinary.SetValue("exportSetting", "PDK_CisloDodacihoListuDefFce", this.PDK_CisloDodacihoListuDefFce, false);

        aSaveBinary.SetInt("exportSetting", "PDK_Datum", (int)this.PDK_Datum, false);
        aSaveBinary.SetValue("exportSetting", "PDK_DatumDefFce", this.PDK_DatumDefFce, false);

        aSaveBinary.SetInt("exportSetting", "PDK_OdberatelICO", (int)this.PDK_OdberatelICO, false);
        aSaveBinary.SetValue("exportSetting", "PDK_OdberatelICODefFce", this.PDK_OdberatelICODefFce, false);

        aSaveBinary.SetInt("exportSetting", "PDK_DatumDodani", (int)this.PDK_DatumDodani, false);
        aSaveBinary.SetValue("exportSetting", "PDK_DatumDodaniDefFce", this.PDK_DatumDodaniDefFce, false);

        aSaveBinary.SetInt("exportSetting", "PDK_MistoDodani", (int)this.PDK_MistoDodani, false);
        aSaveBinary.SetValue("exportSetting", "PDK_MistoDodaniDefFce", this.PDK_MistoDodaniDefFce, false);

        aSaveBinary.SetInt("exportSetting", "PDK_DruhObjednavky", (int)this.OrderType, false);
        aSaveBinary.SetValue("exportSetting", "PDK_DruhObjednavkyDefFce", this.OrderTypeDefinitionFunction, false);

        aSaveBinary.SetInt("exportSetting", "PDK_TransferFirma", (int)this.PDK_TransferFirma, false);
        aSaveBinary.SetValue("exportSetting", "PDK_TransferFirmaDefFce", this.PDK_TransferFirmaDefFce, false);

        aSaveBinary.SetInt("exportSetting", "PDK_TransferZastupce", (int)this.PDK_TransferZastupce, false);
        aSaveBinary.SetValue("exportSetting", "PDK_TransferZastupceDefFce", this.PDK_TransferZastupceDefFce, false);

        aSaveBinary.SetInt("exportSetting", "PDK_IDAkce", (int)this.PDK_IDAkce, false);
        aSaveBinary.SetValue("exportSetting", "PDK_IDAkceDefFce", this.PDK_IDAkceDefFce, false);

        aSaveBinary.SetInt("exportSetting", "PDK_Poznamka", (int)this.Note, false);
        aSaveBinary.SetValue("exportSetting", "PDK_PoznamkaDefFce", this.NoteDefinitionFunction, false);

        aSaveBinary.SetInt("exportSetting", "PDK_KodZbozi", (int)this.GoodsCode, false);
        aSaveBinary.SetValue("exportSetting", "PDK_KodZboziDefFce", this.GoodsCodeDefinitionFunction, false);

        aSaveBinary.SetInt("exportSetting", "PDK_CenaVyrobce", (int)this.PDK_CenaVyrobce, false);
        aSaveBinary.SetValue("exportSetting", "PDK_CenaVyrobceDefFce", this.PDK_CenaVyrobceDefFce, false);

        aSaveBinary.SetInt("exportSetting", "PDK_DoporucenaProdCena", (int)this.PDK_DoporucenaProdCena, false);
        aSaveBinary.SetValue("exportSetting", "PDK_DoporucenaProdCenaDefFce", this.PDK_DoporucenaProdCenaDefFce, false);

        aSaveBinary.SetInt("exportSetting", "PDK_Sarze", (int)this.PDK_Sarze, false);
        aSaveBinary.SetValue("exportSetting", "PDK_SarzeDefFce", this.PDK_SarzeDefFce, false);

        aSaveBinary.SetInt("exportSetting", "PDK_DatumExp", (int)this.PDK_DatumExp, false);
        aSaveBinary.SetValue("exportSetting", "PDK_DatumExpDefFce", this.PDK_DatumExpDefFce, false);

        aSaveBinary.SetInt("exportSetting", "PDK_KodAPA", (int)this.ApaCode, false);
        aSaveBinary.SetValue("exportSetting", "PDK_KodAPADefFce", this.ApaCodeDefinitionFunction, false);

        aSaveBinary.SetInt("exportSetting", "PDK_Nazev", (int)this.PDK_Nazev, false);
        aSaveBinary.SetValue("exportSetting", "PDK_NazevDefFce", this.PDK_NazevDefFce, false);

        aSaveBinary.SetInt("exportSetting", "PDK_CarovyKod", (int)this.PDK_CarovyKod, false);
        aSaveBinary.SetValue("exportSetting", "PDK_CarovyKodDefFce", this.PDK_CarovyKodDefFce, false);

        // The one boolean setting, paired with GetBool on load.
        aSaveBinary.SetBool("exportSetting", "PDK_NuloveCenyExportovatPrazdne", this.PDK_NuloveCenyExportovatPrazdne, false);

        // Save has to come before GetXmlText so that the text stored in BinaryData contains the
        // values set above.
        aSaveBinary.Save();

        // Replaces the row's old BinaryData entirely with the newly built text.
        aRow["BinaryData"] = aSaveBinary.GetXmlText();

        // A new row joins the table only here, after all its columns are filled. For an existing
        // row, AcceptChanges ends the edit begun above.
        if(bAddNew == true) this.ExportDefListTable.Rows.Add(aRow);
        else aRow.AcceptChanges();
        // The file is overwritten with every row in the table. This is why the reread at the start
        // matters: without it, rows saved by other calls since the last read would be lost.
        this.ExportDefListTable.WriteXml(this.BaseApplication.GetDefinitionListPath());

        // Released only after GetXmlText has copied the packed text into the row.
        aSaveBinary.Release();
        // Set to null only after Release, once its text has already been copied into the row and
        // written out.
        aSaveBinary = null;

        return true;
    }

    /// <summary>
    /// Gets a new table from RecordController that carries the columns these methods address by
    /// name. The constructor is the only caller shown here.
    /// </summary>
    private void InitTables()
    {
        this.ExportDefListTable = RecordController.CreateDefinitionListTable();
    }
	#endregion
}
