/// <summary>
/// Level of a MessageDialog; it chooses the colour of the header (MessageDialog.LabelBackColor).
/// </summary>
internal enum MessageLevel
{
    Warning,
    Success
}
