/*
 * Tests XmlSettingsFile, which keeps string, int and bool values under a section and a name,
 * either in a file or, when the fourth constructor argument is false, in XML text that is passed
 * in and read back with GetXmlText. The third argument makes names case-insensitive; with it off,
 * a name that differs only in case is not found and the default comes back.
 */
using System.IO;
using Xunit;

public class XmlSettingsFileTests
{
    [Fact]
    public void ValuesSavedToAFileAreReadBack()
    {
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
        try
        {
            XmlSettingsFile settings = new XmlSettingsFile(file, "settings", false, true);
            settings.SetValue("export", "Name", "Dodací list", false);
            settings.SetInt("export", "Format", 3, false);
            // Only this final call passes true, and the fresh instance below still finds all three
            // values in the file.
            settings.SetBool("export", "Empty", true, true);

            XmlSettingsFile read = new XmlSettingsFile(file, "settings", false, true);
            Assert.Equal("Dodací list", read.GetText("export", "Name", string.Empty));
            Assert.Equal(3, read.GetInt("export", "Format", 0));
            Assert.True(read.GetBool("export", "Empty", false));
            Assert.Equal("none", read.GetText("export", "name", "none"));
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void ASettingsTextRoundTripsThroughTheXmlText()
    {
        XmlSettingsFile packed = new XmlSettingsFile(string.Empty, "settings", false, false);
        packed.SetInt("exportSetting", "PDK_Datum", 10, false);
        // Save comes before GetXmlText, and the text it returns is enough to rebuild the value in
        // a new instance.
        packed.Save();

        XmlSettingsFile unpacked = new XmlSettingsFile(packed.GetXmlText(), "settings", false, false);
        Assert.Equal(10, unpacked.GetInt("exportSetting", "PDK_Datum", 0));
    }

    [Fact]
    public void CaseInsensitiveNamesMatchAnyCase()
    {
        XmlSettingsFile settings = new XmlSettingsFile(string.Empty, "Settings", true, false);
        settings.SetValue("Export", "LastNumber", "42", false);
        Assert.Equal("42", settings.GetText("EXPORT", "lastnumber", string.Empty));
    }

    [Fact]
    public void AMissingFileGivesTheDefaults()
    {
        // A random file name points to a file that does not exist, so each getter returns its
        // default instead of failing.
        XmlSettingsFile settings = new XmlSettingsFile(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), "settings", false, true);
        Assert.Equal("x", settings.GetText("a", "b", "x"));
        Assert.Equal(7, settings.GetInt("a", "b", 7));
        Assert.True(settings.GetBool("a", "b", true));
    }
}
