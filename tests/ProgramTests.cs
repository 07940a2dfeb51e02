/*
 * Covers several helpers: the two InputValidator.Validate overloads for expiry dates and install
 * paths, UpdateManager.EnsureDirectory, a RecordController definition list written to XML, read
 * back and searched by ID, and LicenseStore.XorEncode.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void AnExpiryBeforeTheBuildDateIsRefused()
    {
        string message;
        DateTime build = new DateTime(2024, 1, 18);
        // An expiry one day before the build date fails with a message, while an expiry equal to
        // the build date passes.
        Assert.False(InputValidator.Validate(build.AddDays(-1), build, out message));
        Assert.NotEmpty(message);
        Assert.True(InputValidator.Validate(build, build, out message));
    }

    [Fact]
    public void AnotherInstallPathIsRefused()
    {
        string message;
        Assert.False(InputValidator.Validate("C:\\Host", "C:\\Other", out message));
        Assert.NotEmpty(message);
        // Paths are compared ignoring case, so C:\Host and c:\host count as the same install.
        Assert.True(InputValidator.Validate("C:\\Host", "c:\\host", out message));
    }

    [Fact]
    public void TheTempFolderIsCreatedWhenMissing()
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        try
        {
            Assert.True(new UpdateManager().EnsureDirectory(folder));
            Assert.True(Directory.Exists(folder));
        }
        finally
        {
            // Directory.Delete without recursion works here only because the newly created folder
            // is still empty.
            Directory.Delete(folder);
        }
    }

    [Fact]
    public void ADefinitionSavedInTheListIsFoundAndSelectedByItsId()
    {
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
        Guid second = Guid.NewGuid();
        try
        {
            DataTable saved = RecordController.CreateDefinitionListTable();
            // Each row takes four values in column order, starting with the ID Guid and the Name
            // text.
            saved.Rows.Add(Guid.NewGuid(), "Sklad", "", "");
            saved.Rows.Add(second, "Dodací list", "", "");
            saved.WriteXml(file);

            DataTable read = RecordController.CreateDefinitionListTable();
            read.ReadXml(file);
            // The filter compares the ID column with the Guid written as text in quotes.
            DataRow[] found = read.Select(string.Format("{0} = '{1}'", "ID", second.ToString()));
            Assert.Equal("Dodací list", Assert.Single(found)["Name"]);

            BindingSource source = new BindingSource();
            source.DataSource = read;
            // BindingSourceLocate matches a Guid value as well as an int, and the second row gives
            // position 1.
            Assert.True(LcPdkExport.Exporter.BindingSourceLocate(source, "ID", second));
            Assert.Equal(1, source.Position);
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void AStoredIdIsDecodedByEncodingItAgain()
    {
        string stored = LicenseStore.XorEncode("A-1234");
        // XorEncode is its own inverse, so encoding the stored text again returns the original ID.
        Assert.Equal("W:)+)/", stored);
        Assert.Equal("A-1234", LicenseStore.XorEncode(stored));
    }
}
