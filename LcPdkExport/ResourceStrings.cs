using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[DebuggerNonUserCode]
internal sealed class ResourceStrings
{
    private static ResourceManager resourceMan;

    private static CultureInfo resourceCulture;

    internal ResourceStrings()
    {

    }
    internal static ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(resourceMan, null))
        {
            ResourceManager temp = new ResourceManager("LcPdkExport.res.MessageForm", typeof(ResourceStrings).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }

    internal static CultureInfo GetCulture()
    {
        return resourceCulture;
    }

    internal static void SetCulture(CultureInfo value)
    {
        resourceCulture = value;
    }

    /// <summary>
    /// Hidden text of the program part: the id is handed on to ResourceStrings2 unchanged.
    /// </summary>
    internal static string Get(int id)
    {
        return ResourceStrings2.GetString(id);
    }
}
