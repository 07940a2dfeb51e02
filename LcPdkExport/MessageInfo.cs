/*
 * Holds the texts and button settings for a message dialog and shows it. The constructor fills
 * title, header, level and message, takes default OK and cancel captions from resource strings and
 * turns both buttons on; the setters can change any of these before ShowMessageDialog hands the
 * whole object to a MessageDialog.
 */
using System.Windows.Forms;

internal sealed class MessageInfo
{
    #region privateFields
    private string message;
    private string title;
    private string header;
    private MessageLevel level;
    private string okText;
    private string cancelText;
    private bool showCancelButton;
    private bool showOkButton;
    #endregion

    #region public constructor and functions
    /// <summary>
    /// Both buttons start visible; call ShowOkButton(false) or ShowCancelButton(false) after
    /// construction to hide one.
    /// </summary>
    public MessageInfo(string title, string header, MessageLevel level, string message)
    {
        Title(title);
        Header(header);
        Level(level);
        Message(message);
        OkText(ResourceStrings2.GetString(-1218459960));
        CancelText(ResourceStrings2.GetString(-1218459202));
        ShowOkButton(true);
        ShowCancelButton(true);
    }
    
    public string Message()
    {
        return message;
    }

    public void Message(string value)
    {
        message = value;
    }

    public string Title()
    {
        return title;
    }

    public void Title(string value)
    {
        title = value;
    }

    public string Header()
    {
        return header;
    }

    public void Header(string value)
    {
        header = value;
    }

    public MessageLevel Level()
    {
        return level;
    }

    public void Level(MessageLevel value)
    {
        level = value;
    }

    public string OkText()
    {
        return okText;
    }

    public void OkText(string value)
    {
        okText = value;
    }

    public string CancelText()
    {
        return cancelText;
    }

    public void CancelText(string value)
    {
        cancelText = value;
    }

    public bool ShowCancelButton()
    {
        return showCancelButton;
    }

    public void ShowCancelButton(bool value)
    {
        showCancelButton = value;
    }

    public bool ShowOkButton()
    {
        return showOkButton;
    }

    public void ShowOkButton(bool value)
    {
        showOkButton = value;
    }
    #endregion

    #region public methods

    public bool ShowMessageDialog()
    {
        bool vysledek = false;
        // instantiate the confirm form in order to confirm the message
        using (MessageDialog form = new MessageDialog())
        {
            form.Options(this);

            if (form.ShowDialog() == DialogResult.OK)
            {
                vysledek = true;
            }
        }

        return vysledek;
    }

    #endregion
}
