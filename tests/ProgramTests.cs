using System;
using System.IO;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void AnExpiryBeforeTheBuildDateIsRefused()
    {
        string message;
        DateTime build = new DateTime(2024, 1, 18);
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
            Directory.Delete(folder);
        }
    }

    [Fact]
    public void AStoredIdIsDecodedByEncodingItAgain()
    {
        string stored = LicenseStore.XorEncode("A-1234");
        Assert.NotEqual("A-1234", stored);
        Assert.Equal("A-1234", LicenseStore.XorEncode(stored));
    }
}
