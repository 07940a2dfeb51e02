using System;
using System.Windows.Forms;
using System.Xml;

/// <summary>
/// Reads and writes simple section/key values under one root element, loaded from a file or from a
/// string.
/// </summary>
sealed class XmlSettingsFile
{
    // --- Instance: Data --- //
    // --------------------- //

    string source; // String for string or filename for file load
    bool isFile; // file = true, string = false
    bool initialized; // Initialization test result
    XmlDocument document; // XML Dokument Obsahu
    XmlElement rootElement; // Hlavní uzel
    XmlNode sectionNode; // Dočasný pomocný uzel
    XmlNode valueNode; // Dočasná pomocná kolekce
    string rootName; // Root name
    /// <summary>
    /// Only when this is set are the root, section and key names lowered, so lookups then ignore
    /// case.
    /// </summary>
    bool caseInsensitive; // Wheter or not key writes could be case-insensitive.
    string xmlText; // Saved XML of a string-backed instance

    // --- Instance: (Constructors) --- //
    // ------------------------------- //

    public XmlSettingsFile(string source, string rootName, bool caseInsensitive, bool isFile)
    {
        if (string.IsNullOrEmpty(rootName))
        {
            // An empty root name falls back to the stored default name.
            this.rootName = ResourceStrings.Get(-2067308318);
        }
        else
        {
            this.rootName = rootName;
        }
        this.caseInsensitive = caseInsensitive;
        if (this.caseInsensitive) this.rootName = this.rootName.ToLower();
        SetXmlText(string.Empty);
        this.source = source;
        this.isFile = isFile;
        Load();
    }

    /// <summary>
    /// The stored default root name, with case-sensitive names.
    /// </summary>
    public XmlSettingsFile(string source, bool isFile) : this(source, string.Empty, false, isFile)
    {
    }

    // --- Instance: Metoda - accessor --- //
    // ----------------------------------- //

    public string GetXmlText()
    {
        return xmlText;
    }
    void SetXmlText(string value)
    {
        xmlText = value;
    }

    // --- Instance: Method --- //
    // ------------------------ //

    public string GetText(string section, string key, string defaultValue)
    {
        string result = defaultValue;
        if (!initialized)
        {
            return result;
        }
        // Case Insensitive
        if (caseInsensitive)
        {
            section = section.ToLower();
            key = key.ToLower();
        }
        // Vzít zlomek hlaviček
        sectionNode = rootElement.SelectSingleNode(section);
        if (sectionNode == null)
        {
            return result;
        }
        // Vzít obsah zlomku 
        valueNode = sectionNode.SelectSingleNode(key);
        if (valueNode == null)
        {
            return result;
        }
        // Vzít obsah zlomku
        result = valueNode.InnerText;
        // Vrátit hodnotu
        return result;
    }

    public bool GetBool(string section, string key, bool defaultValue)
    {
        bool result = defaultValue;
        string text = GetText(section, key, string.Empty);
        if (text != string.Empty)
        {
            // Convert.ToBoolean accepts only "True"/"False" in any case; other text throws
            // FormatException.
            result = Convert.ToBoolean(text);
        }
        return result;
    }

    public int GetInt(string section, string key, int defaultValue)
    {
        int result = defaultValue;
        string text = GetText(section, key, string.Empty);
        if (text != string.Empty)
        {
            // Non-numeric text throws FormatException rather than returning the default.
            result = Convert.ToInt32(text);
        }
        return result;
    }

    /// <summary>
    /// Založí hodnotu zlomků s danou hodnotou nebo ji přegeneruje.
    /// </summary>
    public void SetValue(string section, string key, string value, bool save)
    {
        // Není inicializováno?
        if (!initialized)
        {
            // Writing to a document that failed to load starts a new empty one, which drops
            // whatever the source held.
            CreateDocument();
        }

        // Case Insensitive
        if (caseInsensitive)
        {
            section = section.ToLower();
            key = key.ToLower();
        }

        // Vzít zlomek hlaviček
        sectionNode = rootElement.SelectSingleNode(section);
        if (sectionNode == null)
        {
            // Vytvořit hlavičkový zlomek, pokud neexistuje!
            XmlNode newSection = document.CreateNode(XmlNodeType.Element, section, string.Empty);
            rootElement.AppendChild(newSection);
            sectionNode = newSection;
        }

        // Vzít obsah zlomku 
        valueNode = sectionNode.SelectSingleNode(key);
        if (valueNode == null)
        {
            XmlNode newValue = document.CreateNode(XmlNodeType.Element, key, string.Empty);
            sectionNode.AppendChild(newValue);
            valueNode = newValue;
        }

        // Vložit obsah zlomku
        valueNode.InnerText = value;

        // Uložit?
        if (save)
        {
            Save();
        }
    }

    public void SetBool(string section, string key, bool value, bool save)
    {
        SetValue(section, key, Convert.ToString(value), save);
    }

    public void SetInt(string section, string key, int value, bool save)
    {
        SetValue(section, key, Convert.ToString(value), save);
    }

    /// <summary>
    /// Uloží výstupní iformace do xml souboru.
    /// </summary>
    public void Save()
    {
        if (!initialized)
        {
            CreateDocument();
        }
        if (isFile)
        {
            document.Save(source);
            return;
        }
        // A string-backed instance keeps the saved XML in its XML text instead of writing a
        // file.
        System.IO.StringWriter writer = new System.IO.StringWriter();
        document.Save(writer);
        SetXmlText(writer.ToString());
    }

    /// <summary>
    /// Destroys Ta instanci - uvolni od XML zatezi
    /// </summary>
    public void Release()
    {
        // Reads after Release still use the cached root element and initialized flag.
        document = null;
    }

    /// <summary>
    /// Inicializuje třídu, je-li v iusoru dostupný xml soubor, 
    /// celá instance je ve vychozím stavu neužitečná, pokud není
    /// provedeno inicializace.
    /// </summary>
    void Load()
    {
        // The instance stays uninitialized for a missing file, an empty string or unreadable XML,
        // and then reads return defaults.
        initialized = false;
        if (isFile)
        {
            if (!System.IO.File.Exists(source))
            {
                return;
            }
        }
        else
        {
            if (string.IsNullOrEmpty(source))
            {
                return;
            }
        }
        document = new XmlDocument();
        // External DTDs and entities are not resolved while loading.
        document.XmlResolver = null;
        try
        {
            if (isFile)
            {
                document.Load(source);
            }
            else
            {
                System.IO.StringReader reader = new System.IO.StringReader(source);
                document.Load(reader);
            }
        }
        catch
        {
            return;
        }
        rootElement = document.DocumentElement;
        initialized = true;
    }

    /// <summary>
    /// Přepíše xml soubor novou hlavičkou.
    /// </summary>
    void CreateDocument()
    {
        // Vytvořím dokument...
        document = new XmlDocument();

        // Vytvořím xml deklarační uzel...
        XmlNode declaration = document.CreateNode(XmlNodeType.XmlDeclaration, string.Empty, string.Empty);
        document.AppendChild(declaration);

        // Vytvořím root element...
        XmlElement root = document.CreateElement(string.Empty, rootName, string.Empty);
        document.AppendChild(root);
        rootElement = root;
        initialized = true;
    }
}
