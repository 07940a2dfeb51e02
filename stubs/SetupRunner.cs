// Stand-in for the maker's registration and update service, which is not available here: Execute
// finds nothing to run and lets the program go on.
using System;
using System.Windows.Forms;

internal sealed class SetupRunner
{
    public SetupRunner(string product, string version, DateTime lastChecked, string dataDirectory, string productCode, bool check, IWin32Window owner, bool silent)
    {
    }

    public bool Execute()
    {
        return true;
    }
}
