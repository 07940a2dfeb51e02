/*
 * Grid that turns each mouse wheel step into a page key press.
 */
using System.Windows.Forms;

internal sealed class KeyboardScrollGrid : DataGridView
{
	//Implement the DataGridView
    public KeyboardScrollGrid()
	{
		this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
	}
	//Scroll
	protected override void OnMouseWheel(MouseEventArgs e)
	{
        // A negative Delta, a downward turn, sends Page Down.
        if (e.Delta < 0)
        {
            SendKeys.Send("{PGDN}");
        }
        else
        {
            SendKeys.Send("{PGUP}");
        }
	}

}
