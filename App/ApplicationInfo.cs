/*
 * Resolves the application's base folder, product version and data folder. The constructor stores
 * the base folder with a trailing separator. LoadVersion must be called next: it reads the version
 * of an executable under the base folder, picks a default data folder from the major version, and
 * lets a settings file in the base folder override that default. Until LoadVersion runs, the
 * getters return null for the texts and zero for the version.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;

sealed class ApplicationInfo
{
    // --- Instance: Data --- //
    // --------------------- //

    string baseFolder;
    string dataFolder;
    string versionText;
    /// <summary>
    /// Holds the major part plus the minor part as a decimal fraction. It stays 0 when the version
    /// cannot be read.
    /// </summary>
    decimal version;

    // --- Instance: Metoda (ctor) --- //
    // ------------------------------ //

    public ApplicationInfo(string folder)
    {
        // Nastavit základní složku
        SetBaseFolder(EnsureTrailingSeparator(folder));
    }

    // --- Instance: Metoda accessor --- //
    // ------------------------------- //

    public string GetBaseFolder()
    {
        return baseFolder;
    }

    void SetBaseFolder(string value)
    {
        baseFolder = value;
    }

    public string GetDataFolder()
    {
        return dataFolder;
    }

    void SetDataFolder(string value)
    {
        dataFolder = value;
    }

    public string GetVersionText()
    {
        return versionText;
    }

    void SetVersionText(string value)
    {
        versionText = value;
    }

    public decimal GetVersion()
    {
        return version;
    }

    void SetVersion(decimal value)
    {
        version = value;
    }

    // --- Instance: Metoda --- //
    // ------------------------ //

    public void LoadVersion()
    {
        string defaultFolder; int majorVersion; string settingsFile;
        var executablePath = this.GetBaseFolder() + ResourceStrings.Get(-2067304682);
        majorVersion = 0;

        // Zjistit verzi aplikace
        try
        {
            var versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(executablePath);
            SetVersionText(versionInfo.ProductVersion);
            // The divisor is a resource string right-padded with zeros to one more character than
            // the minor part has digits, so it scales with the digit count. For a minor part of
            // 25, the string is padded to three characters. Dividing the int minor part by this
            // decimal gives decimal division.
            var divisor = Convert.ToDecimal(ResourceStrings.Get(-2067308301).PadRight(versionInfo.ProductMinorPart.ToString().Length + 1, '0'));
            this.SetVersion(versionInfo.ProductMajorPart + versionInfo.ProductMinorPart / divisor);
            // This is set only after the version reads successfully. Any failure leaves
            // majorVersion at 0, so the base-folder default below is chosen.
            majorVersion = versionInfo.ProductMajorPart;
        }
        catch { }

        // Od verze 13 se používá složka veřejných dokumentů
        defaultFolder = string.Empty;
        if (majorVersion >= 13)
        {
            defaultFolder = EnsureTrailingSeparator(GetSpecialFolder()) + ResourceStrings.Get(-2067304474);
        }
        else
        {
            defaultFolder = this.GetBaseFolder() + ResourceStrings.Get(-2067304511);
        }

        // Načíst nastavení zvolené složky, je-li k dispozici...
        settingsFile = this.GetBaseFolder() + ResourceStrings.Get(-2067304491);
        if (File.Exists(settingsFile))
        {
            SettingsStore settings = new SettingsStore(settingsFile);
            // The stored folder is used only when the settings file exists and the value is
            // non-empty; otherwise the default fills in below.
            SetDataFolder(settings.GetText(ResourceStrings.Get(-2067304539), ResourceStrings.Get(-2067304523), string.Empty));
        }
        if (string.IsNullOrEmpty(GetDataFolder()))
        {
            SetDataFolder(defaultFolder);
        }
        // This runs last so that both the stored path and the default path end with exactly one
        // separator.
        SetDataFolder(EnsureTrailingSeparator(GetDataFolder()));
    }

    /// <summary>
    /// Načte složku: "veřejné dokumenty"
    /// 
    /// PRO NETU NAD 4.0 //
    /// Environment.SpecialFolder.CommonDocuments
    /// </summary>
    public string GetSpecialFolder()
    {
        // Hodnota
        var path = new StringBuilder(260);

        // Vrátit hodnotu složky
        SHGetFolderPath(IntPtr.Zero, 46, IntPtr.Zero, 0, path);
        // The shell call fills the 260-character buffer, which is returned as text.
        return path.ToString();
    }

    /// <summary>
    /// Vrací platní cestu s lomítkem na konci.
    /// </summary>
    string EnsureTrailingSeparator(string path)
    {
        char separator = Path.DirectorySeparatorChar;
        // A path that already ends with the separator is returned unchanged, so repeated calls
        // never double it. A null path throws here.
        if (path.EndsWith(separator.ToString()))
        {
            return path;
        }
        return path + Path.DirectorySeparatorChar;
    }

    // --- Unmanaged Code: Dll used --- //
    // ------------------------------- //

    [DllImport("shell32.dll", EntryPoint = "SHGetFolderPath")]
    static extern int SHGetFolderPath(IntPtr hwndOwner,
        int nFolder, IntPtr hToken, uint dwFlags, [Out] StringBuilder
        lpszPath);
}
