using System;
using System.Data;
using System.Windows.Forms;

/// <summary>
/// Presenter of RecordPickerForm: it lists the export definitions of the list file
/// (UpdateManager.GetDefinitionListPath), shows the picker and keeps the id the user chose.
/// </summary>
internal sealed class RecordController
{
    private UpdateManager session;

    private DataTable definitions;

    private Guid selectedId;

    public RecordController(UpdateManager session)
    {
        this.session = session;
        definitions = CreateDefinitionListTable();
    }

    /// <summary>
    /// The table of the definition list file: one row per definition, with its settings packed in
    /// BinaryData (ExportDefinition.SaveDefinition).
    /// </summary>
    public static DataTable CreateDefinitionListTable()
    {
        DataTable table = new DataTable("ExportDefinition");
        table.Columns.Add("ID", typeof(Guid));
        table.Columns.Add("Name", typeof(string));
        table.Columns.Add("Description", typeof(string));
        table.Columns.Add("BinaryData", typeof(string));
        return table;
    }

    /// <summary>
    /// Shows the picker with the given definition selected; true when the user chose one, which
    /// GetSelectedId then gives.
    /// </summary>
    public bool SelectDefinition(Guid id)
    {
        SetSelectedId(id);
        ReloadDefinitions();
        using (RecordPickerForm picker = new RecordPickerForm())
        {
            picker.SetPresenter(this);
            return picker.ShowDialog() == DialogResult.OK;
        }
    }

    public Guid GetSelectedId()
    {
        return selectedId;
    }

    public UpdateManager GetSession()
    {
        return session;
    }

    public void SetSelectedId(Guid id)
    {
        selectedId = id;
    }

    /// <summary>
    /// The list the picker shows; ReloadDefinitions reloads it in place.
    /// </summary>
    public DataTable GetDefinitions()
    {
        return definitions;
    }

    public void ReloadDefinitions()
    {
        definitions.Clear();
        if (System.IO.File.Exists(session.GetDefinitionListPath()))
        {
            definitions.ReadXml(session.GetDefinitionListPath());
        }
    }
}
