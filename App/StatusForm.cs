using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Small window that UpdateManager.ShowStatus shows while the program works: one line of text and,
/// when the flag is set, a running progress bar.
/// </summary>
internal sealed class StatusForm : Form
{
    private UpdateManager session;
    private Label textLabel;
    private ProgressBar progressBar;

    public StatusForm(UpdateManager session)
    {
        this.session = session;
        textLabel = new Label();
        textLabel.Dock = DockStyle.Fill;
        textLabel.TextAlign = ContentAlignment.MiddleCenter;
        progressBar = new ProgressBar();
        progressBar.Dock = DockStyle.Bottom;
        progressBar.Style = ProgressBarStyle.Marquee;
        progressBar.Visible = false;
        Controls.Add(textLabel);
        Controls.Add(progressBar);
        ClientSize = new Size(320, 70);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        ControlBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
    }

    public void SetText(string text)
    {
        textLabel.Text = text;
        textLabel.Refresh();
    }

    public void SetBusy(bool busy)
    {
        progressBar.Visible = busy;
    }
}
