/*
 * Exercises Exporter's static helpers: cutting text to a length, adding or removing a trailing
 * directory separator, taking the folder part of a path, and BindingSourceLocate, which moves a
 * BindingSource to a row whose column matches a value and reports whether it found one.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using LcPdkExport;
using Xunit;

public class ExporterTests
{
    [Fact]
    public void CropStringLeavesShortAndEmptyTextAndCutsLongText()
    {
        Assert.Null(Exporter.CropString(null, 3));
        Assert.Equal("abc", Exporter.CropString("abc", 3));
        // Text longer than the limit keeps only its first characters, so six letters cut to two
        // give "ab".
        Assert.Equal("ab", Exporter.CropString("abcdef", 2));
    }

    [Fact]
    public void PathDelimitersAreAddedAndRemovedOnce()
    {
        string sep = Path.DirectorySeparatorChar.ToString();
        Assert.Equal("dir" + sep, Exporter.IncludeTrailingPathDelimiter("dir"));
        Assert.Equal("dir" + sep, Exporter.IncludeTrailingPathDelimiter("dir" + sep));
        // Only one separator is removed, so two trailing separators leave one behind.
        Assert.Equal("dir" + sep, Exporter.ExcludeTrailingPathDelimiter("dir" + sep + sep));
        Assert.Equal("dir", Exporter.ExcludeTrailingPathDelimiter("dir"));
        string folder = Path.Combine(Path.GetTempPath(), "out");
        Assert.Equal(folder, Exporter.ExtractFileDir(Path.Combine(folder, "file.txt")));
    }

    [Fact]
    public void BindingSourceLocateMovesToTheMatchOrStays()
    {
        DataTable table = new DataTable();
        table.Columns.Add("ID", typeof(int));
        table.Rows.Add(1);
        table.Rows.Add(2);
        BindingSource source = new BindingSource();
        source.DataSource = table;

        Assert.True(Exporter.BindingSourceLocate(source, "ID", 2));
        Assert.Equal(1, source.Position);
        // A value missing from the column returns false and leaves Position where the earlier
        // match put it.
        Assert.False(Exporter.BindingSourceLocate(source, "ID", 3));
        Assert.Equal(1, source.Position);
        Assert.True(Exporter.BindingSourceLocate(source, "ID", 1));
        Assert.Equal(0, source.Position);
    }
}
