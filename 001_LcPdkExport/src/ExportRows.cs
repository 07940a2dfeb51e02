using System.Data;

internal sealed partial class ExportRows
{
    #region private fields

    private FileExporter helper;
    private DataRow options;
    private DataRow dataHeader;
    #endregion

    #region constructor

    /// <summary>
    /// Keeps references to the exporter, its settings row and its header row.
    /// </summary>
    public ExportRows(FileExporter helper, DataRow options, DataRow dataHeader)
    {
        Helper(helper);
        Options(options);
        DataHeader(dataHeader);
    }

    #endregion
}
