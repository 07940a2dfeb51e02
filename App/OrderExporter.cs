/*
 * Builds an export DataSet for one order from the rows a LegacyImporter has loaded. It follows an
 * ExportDefinition profile that gives, for each output field, a source column and an optional
 * value definition. The constructor creates the empty DataSet through
 * Exporter.CreateObjectDataset. ExportOrders then fills it with one info row, one header row built
 * from the first importer header row, and one item row per importer item row. Every profile-driven
 * field passes through ResolveValue, which reads the column, runs any definition through
 * ExportValueResolver and coerces the result to the expected type.
 */
using LcPdkExport;
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;

sealed class OrderExporter
{
    // --- Instance: Data --- //
    // --------------------- //

    UpdateManager session;
    LegacyImporter importer;
    ExportDefinition profile;
    DataSet dataSet;
    /// <summary>
    /// Copied unchanged into the info row by ExportOrders.
    /// </summary>
    string lastExportNumber;

    // --- Instance: (Constructors) --- //
    // ------------------------------- //

    public OrderExporter(UpdateManager session, LegacyImporter importer, ExportDefinition profile, string lastExportNumber)
    {
        SetSession(session);
        SetImporter(importer);
        SetProfile(profile);
        SetLastExportNumber(lastExportNumber);
        // The DataSet must exist before ExportOrders runs, because ExportOrders writes straight
        // into its tables.
        Initialize();
    }

    // --- Instance: Accessor --- //
    // ------------------------ //

    public UpdateManager GetSession()
    {
        return session;
    }

    public void SetSession(UpdateManager value)
    {
        session = value;
    }

    public LegacyImporter GetImporter()
    {
        return importer;
    }

    public void SetImporter(LegacyImporter value)
    {
        importer = value;
    }

    public ExportDefinition GetProfile()
    {
        return profile;
    }

    public void SetProfile(ExportDefinition value)
    {
        profile = value;
    }

    public DataSet GetDataSet()
    {
        return dataSet;
    }

    public void SetDataSet(DataSet value)
    {
        dataSet = value;
    }

    public string GetLastExportNumber()
    {
        return lastExportNumber;
    }

    public void SetLastExportNumber(string value)
    {
        lastExportNumber = value;
    }

    // --- Instance: Method --- //
    // ------------------------ //

    public bool ExportOrders()
    {
        DataRow headerRow, sourceHeader;
        DataRow infoRow = GetDataSet().Tables[ResourceStrings.Get(-2067300854)]
            .NewRow();
        // Each new row gets a fresh Guid in its key column. The header's Guid is later copied into
        // every item row.
        infoRow[ResourceStrings.Get(-2067304312)] = Guid.NewGuid();
        infoRow[ResourceStrings.Get(-2067300833)] = ResourceStrings.Get(-2067300625);
        infoRow[ResourceStrings.Get(-2067300624)] = GetLastExportNumber();
        // Like the supplier code below, this is copied from the profile without going through
        // ResolveValue.
        infoRow[ResourceStrings.Get(-2067300661)] = GetProfile().PDK_NuloveCenyExportovatPrazdne;
        GetDataSet().Tables[ResourceStrings.Get(-2067300854)].Rows
            .Add(infoRow);

        headerRow = GetDataSet().Tables[ResourceStrings.Get(-2067300683)]
            .NewRow();
        headerRow[ResourceStrings.Get(-2067304312)] = Guid.NewGuid();
        // Only the first header row of the importer is exported; an empty header table throws
        // here.
        sourceHeader = GetImporter().Data().Tables[ResourceStrings.Get(-2067300683)]
            .Rows[0];
        headerRow[ResourceStrings.Get(-2067300730)] = ResolveValue(sourceHeader, typeof(string), GetProfile().PDK_VyslednySoubor.ToString(), GetProfile().PDK_VyslednySouborDefFce);
        headerRow[ResourceStrings.Get(-2067300707)] = GetProfile().PDK_KodDodavatele;
        headerRow[ResourceStrings.Get(-2067300491)] = ResolveValue(sourceHeader, typeof(string), GetProfile().PDK_CisloObjednavkyOdberatele.ToString(), GetProfile().PDK_CisloObjednavkyOdberateleDefFce);
        headerRow[ResourceStrings.Get(-2067300527)] = ResolveValue(sourceHeader, typeof(string), GetProfile().PDK_CisloDodacihoListu.ToString(), GetProfile().PDK_CisloDodacihoListuDefFce);
        headerRow[ResourceStrings.Get(-2067300556)] = ResolveValue(sourceHeader, typeof(DateTime), GetProfile().PDK_Datum.ToString(), GetProfile().PDK_DatumDefFce);
        headerRow[ResourceStrings.Get(-2067300604)] = ResolveValue(sourceHeader, typeof(string), GetProfile().PDK_OdberatelICO.ToString(), GetProfile().PDK_OdberatelICODefFce);
        // The value is resolved first and then normalized in place, overwriting the resolved text.
        headerRow[ResourceStrings.Get(-2067300604)] = Utilities.Formatting.NormalizeText(headerRow[ResourceStrings.Get(-2067300604)].ToString());
        headerRow[ResourceStrings.Get(-2067300579)] = ResolveValue(sourceHeader, typeof(DateTime), GetProfile().PDK_DatumDodani.ToString(), GetProfile().PDK_DatumDodaniDefFce);
        headerRow[ResourceStrings.Get(-2067300361)] = ResolveValue(sourceHeader, typeof(string), GetProfile().PDK_MistoDodani.ToString(), GetProfile().PDK_MistoDodaniDefFce);
        headerRow[ResourceStrings.Get(-2067300415)] = ResolveValue(sourceHeader, typeof(string), GetProfile().OrderType.ToString(), GetProfile().OrderTypeDefinitionFunction);
        headerRow[ResourceStrings.Get(-2067300392)] = ResolveValue(sourceHeader, typeof(string), GetProfile().PDK_TransferFirma.ToString(), GetProfile().PDK_TransferFirmaDefFce);
        headerRow[ResourceStrings.Get(-2067300432)] = ResolveValue(sourceHeader, typeof(string), GetProfile().PDK_TransferZastupce.ToString(), GetProfile().PDK_TransferZastupceDefFce);
        headerRow[ResourceStrings.Get(-2067300459)] = ResolveValue(sourceHeader, typeof(string), GetProfile().PDK_IDAkce.ToString(), GetProfile().PDK_IDAkceDefFce);
        headerRow[ResourceStrings.Get(-2067316636)] = ResolveValue(sourceHeader, typeof(string), GetProfile().Note.ToString(), GetProfile().NoteDefinitionFunction);
        // The header row is added before the items are built, and every item refers to its Guid.
        GetDataSet().Tables[ResourceStrings.Get(-2067300683)].Rows
            .Add(headerRow);

        // Export nákupních dokladů dle dokladu... //
        foreach (DataRow sourceRow in GetImporter().Data().Tables[ResourceStrings.Get(-2067316623)].Rows)
        {
            DataRow itemRow = GetDataSet().Tables[ResourceStrings.Get(-2067316623)]
                .NewRow();
            itemRow[ResourceStrings.Get(-2067304312)] = Guid.NewGuid();
            // Ties each item to the single header by copying the header's Guid.
            itemRow[ResourceStrings.Get(-2067316669)] = headerRow[ResourceStrings.Get(-2067304312)];
            itemRow[ResourceStrings.Get(-2067316652)] = sourceRow[ResourceStrings.Get(-2067316703)].ToString();
            itemRow[ResourceStrings.Get(-2067316686)] = ResolveValue(sourceRow, typeof(string), GetProfile().GoodsCode.ToString(), GetProfile().GoodsCodeDefinitionFunction);
            // Rounds to two decimals, away from zero: 1.005 becomes 1.01 rather than 1.00.
            itemRow[ResourceStrings.Get(-2067316721)] = Math.Round((Decimal)sourceRow[ResourceStrings.Get(-2067316708)], 2, MidpointRounding.AwayFromZero);
            itemRow[ResourceStrings.Get(-2067316498)] = Math.Round((Decimal)ResolveValue(sourceRow, typeof(Decimal), GetProfile().PDK_CenaVyrobce.ToString(), GetProfile().PDK_CenaVyrobceDefFce), 2, MidpointRounding.AwayFromZero);
            // Without a digits argument, Math.Round rounds to a whole number using banker's
            // rounding; for example, 2.5 becomes 2 and 3.5 becomes 4.
            itemRow[ResourceStrings.Get(-2067316488)] = Math.Round((Decimal)sourceRow[ResourceStrings.Get(-2067316514)]);
            itemRow[ResourceStrings.Get(-2067316568)] = Math.Round((Decimal)sourceRow[ResourceStrings.Get(-2067316594)]);
            itemRow[ResourceStrings.Get(-2067316584)] = Math.Round((Decimal)sourceRow[ResourceStrings.Get(-2067316363)]);
            itemRow[ResourceStrings.Get(-2067316410)] = Math.Round((Decimal)ResolveValue(sourceRow, typeof(Decimal), GetProfile().PDK_DoporucenaProdCena.ToString(), GetProfile().PDK_DoporucenaProdCenaDefFce), 2, MidpointRounding.AwayFromZero);
            itemRow[ResourceStrings.Get(-2067316391)] = ResolveValue(sourceRow, typeof(string), GetProfile().PDK_Sarze.ToString(), GetProfile().PDK_SarzeDefFce);
            itemRow[ResourceStrings.Get(-2067316439)] = ResolveValue(sourceRow, typeof(DateTime), GetProfile().PDK_DatumExp.ToString(), GetProfile().PDK_DatumExpDefFce);
            itemRow[ResourceStrings.Get(-2067316474)] = ResolveValue(sourceRow, typeof(string), GetProfile().ApaCode.ToString(), GetProfile().ApaCodeDefinitionFunction);
            itemRow[ResourceStrings.Get(-2067316459)] = ResolveValue(sourceRow, typeof(string), GetProfile().PDK_Nazev.ToString(), GetProfile().PDK_NazevDefFce);
            itemRow[ResourceStrings.Get(-2067316251)] = ResolveValue(sourceRow, typeof(string), GetProfile().PDK_CarovyKod.ToString(), GetProfile().PDK_CarovyKodDefFce);
            GetDataSet().Tables[ResourceStrings.Get(-2067316623)].Rows
                .Add(itemRow);
        }

        // This always returns true; failures surface only as exceptions from the steps above.
        return true;
    }

    object ResolveValue(DataRow row, Type valueType, string columnName, string functionName)
    {
        // Starting from the type's default means a field with no source column still gets a typed
        // value.
        object value = GetDefaultValue(valueType);
        // A column name whose uppercase form equals a resource marker means there is no source
        // column. The default is then kept and passed to any definition.
        if (columnName.ToUpper() != ResourceStrings.Get(-2067316239))
        {
            value = row[columnName];
        }
        // JMENO DEF FCE
        if (!string.IsNullOrEmpty(functionName))
        {
            ExportValueResolver resolver = new ExportValueResolver(GetSession(), functionName);
            // The definition receives the column value and the whole row, and its result replaces
            // the value, even when that result is null.
            value = resolver.Resolve(value, row);
        }
        // datum opravení hodnotu při chybě
        if (valueType == typeof(DateTime) && value is string)
        {
            try
            {
                // A failed conversion leaves the value as a string.
                value = Convert.ToDateTime(value);
            }
            catch { }
        }
        if (valueType == typeof(Decimal) && value is string)
        {
            try
            {
                value = Convert.ToDecimal(value);
            }
            catch { }
        }
        // datum nesmí být nižší než nejnižší povolené datum
        if (valueType == typeof(DateTime))
        {
            try
            {
                // Dates earlier than Exporter.MinDate are raised to it. If the value is not a
                // DateTime, the cast throws, is caught, and the value is returned unchanged.
                if ((DateTime)value < Exporter.MinDate)
                {
                    value = Exporter.MinDate;
                }
            }
            catch { }
        }
        return value;
    }

    object GetDefaultValue(Type valueType)
    {
        object value = null;
        // Decimal gets 0, DateTime gets Exporter.MinDate, and every other type gets an empty
        // string.
        if (valueType == typeof(Decimal))
        {
            value = (Decimal)0;
        }
        else if (valueType == typeof(DateTime))
        {
            value = Exporter.MinDate;
        }
        else
        {
            value = string.Empty;
        }
        return value;
    }

    // --- Instance: Metoda - startup --- //
    // ----------------------------------- //
    void Initialize()
    {
        // Each exporter gets its own DataSet from Exporter.CreateObjectDataset.
        SetDataSet(Exporter.CreateObjectDataset());
    }
}
