// Stand-in for the maker's licence component, which is not available here. It always refuses:
// zf answers false whatever is passed, and the licence details stay empty.
using System;

internal sealed class ReleaseInfo
{
    public ReleaseInfo(int productId, int days, string productName, string productVersion, string key, string server, string dataPath)
    {
    }

    public bool zf()
    {
        return false;
    }

    public bool zf(bool force)
    {
        return false;
    }

    public string aoh()
    {
        return string.Empty;
    }

    public int any()
    {
        return 0;
    }

    public DateTime ans()
    {
        return DateTime.MinValue;
    }

    public bool aoi()
    {
        return false;
    }
}
