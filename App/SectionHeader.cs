using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Caption of a section of ExportSettingsForm: its text with a line under it in the line colour
/// (SetLineColor); SetFilled(true) also fills the background with that colour.
/// </summary>
internal sealed class SectionHeader : Control
{
    private Color lineColor = SystemColors.ControlDark;
    private bool filled;

    public SectionHeader()
    {
        SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
    }

    public void SetLineColor(Color value)
    {
        lineColor = value;
        Invalidate();
    }

    public void SetFilled(bool value)
    {
        filled = value;
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        if (filled)
        {
            using (SolidBrush brush = new SolidBrush(lineColor))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
        using (Font font = new Font(Font, FontStyle.Bold))
        {
            TextRenderer.DrawText(e.Graphics, Text, font, new Point(0, 0), filled ? Color.White : ForeColor);
        }
        using (Pen pen = new Pen(lineColor))
        {
            e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
        }
    }
}
