using System;

/// <summary>
/// Licence checks of MainForm.Export: the licence must not have expired before this version was
/// built, and the program must run from the installation the licence was registered for.
/// </summary>
internal static class InputValidator
{
    public static bool Validate(DateTime expiry, DateTime buildDate, out string message)
    {
        message = string.Empty;
        if (buildDate > expiry)
        {
            message = string.Format("Licence platí do {0:d}, tato verze programu je z {1:d}.", expiry, buildDate);
            return false;
        }
        return true;
    }

    public static bool Validate(string installPath, string registeredPath, out string message)
    {
        message = string.Empty;
        if (!string.Equals(installPath, registeredPath, StringComparison.OrdinalIgnoreCase))
        {
            message = string.Format("Licence je registrována pro jinou instalaci ({0}).", registeredPath);
            return false;
        }
        return true;
    }
}
