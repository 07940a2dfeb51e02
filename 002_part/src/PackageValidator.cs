using System.Xml;

/// <summary>
/// Reads the selection file: akk loads it, aki lists all its nodes in document order, hn(index)
/// stands on one of them, and hn, akj and hm read that node's name, type and attributes. A failed
/// step returns false and leaves its reason in akh.
/// </summary>
internal sealed class PackageValidator
{
    private XmlNodeList nodes;
    private XmlNode node;
    private string error = string.Empty;

    public bool akk(string path)
    {
        XmlDocument document = new XmlDocument();
        document.XmlResolver = null;
        try
        {
            document.Load(path);
        }
        catch (System.Exception ex)
        {
            error = ex.Message;
            return false;
        }
        nodes = document.SelectNodes("//node()");
        return true;
    }

    public string akh()
    {
        return error;
    }

    public XmlNodeList aki()
    {
        return nodes;
    }

    public bool hn(int index)
    {
        if (index >= nodes.Count)
        {
            error = string.Format("Soubor neobsahuje uzel číslo {0}.", index + 1);
            return false;
        }
        node = nodes[index];
        return true;
    }

    public string hn()
    {
        return node.Name;
    }

    public bg akj()
    {
        return (bg)node.NodeType;
    }

    public bool hm(string attribute, out string value)
    {
        XmlAttribute found = node.Attributes == null ? null : node.Attributes[attribute];
        value = found == null ? string.Empty : found.Value;
        if (found == null)
        {
            error = string.Format("Uzel '{0}' nemá atribut '{1}'.", node.Name, attribute);
        }
        return found != null;
    }
}
