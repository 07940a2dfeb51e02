/*
 * Holds an exporter, its settings row and its header row together so they can be handed on as one
 * object. The constructor stores each value through the same setters callers use, and each getter
 * returns the reference exactly as stored, with no copying or null check.
 */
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

    public FileExporter Helper()
    {
        return helper;
    }

    public void Helper(FileExporter value)
    {
        helper = value;
    }

    public DataRow Options()
    {
        return options;
    }

    public void Options(DataRow value)
    {
        options = value;
    }

    public DataRow DataHeader()
    {
        return dataHeader;
    }

    public void DataHeader(DataRow value)
    {
        dataHeader = value;
    }
}
