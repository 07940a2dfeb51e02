using System.Xml;

/// <summary>
/// Reads the selection file: Load loads it, GetNodes lists all its nodes in document order,
/// SelectNode stands on one of them, and GetNodeName, GetNodeType and TryGetAttribute read that
/// node's name, type and attributes. A failed step returns false and leaves its reason in GetError.
/// </summary>
internal sealed class PackageValidator
{
    private XmlNodeList nodes;
    private XmlNode node;
    private string error = string.Empty;

    public bool Load(string path)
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

    public string GetError()
    {
        return error;
    }

    public XmlNodeList GetNodes()
    {
        return nodes;
    }

    public bool SelectNode(int index)
    {
        if (index >= nodes.Count)
        {
            error = string.Format("Soubor neobsahuje uzel číslo {0}.", index + 1);
            return false;
        }
        node = nodes[index];
        return true;
    }

    public string GetNodeName()
    {
        return node.Name;
    }

    public XmlNodeType GetNodeType()
    {
        return node.NodeType;
    }

    public bool TryGetAttribute(string attribute, out string value)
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
