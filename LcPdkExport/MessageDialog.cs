/*
 * Shows a modal message whose caption, header, text, button captions and button visibility all
 * come from a MessageInfo. The options must be set before the form loads, because the Load handler
 * copies them into the controls through ApplyOptions and colours the header strip by the message
 * level. OK and Cancel close the dialog by setting DialogResult, and with KeyPreview on, Enter and
 * Escape press those buttons from the keyboard.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

/// <summary>
/// Confirm form.
/// </summary>
internal sealed class MessageDialog : Form
{

    #region private fields
    private System.ComponentModel.IContainer components;
	private System.Windows.Forms.ToolStrip toolStrip1;
	private System.Windows.Forms.ToolStripButton toolStripButtonSave;
	private System.Windows.Forms.ToolStripButton toolStripButtonCancel;
	private System.Windows.Forms.TextBox textBoxConfirm;
	private System.Windows.Forms.Panel panelState;
	private System.Windows.Forms.Label labelSubject;
	/// <summary>
	/// Supplies every text and setting the dialog shows; ApplyOptions and LabelBackColor read it
	/// directly, so it has to be set first.
	/// </summary>
	private MessageInfo options;
	#endregion

    /// <summary>
    /// InitializeComponent fills every text with a "[]" placeholder and wires Load and KeyDown; the
    /// real texts arrive only when Load calls ApplyOptions.
    /// </summary>
    public MessageDialog()
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
	}

    public MessageInfo Options()
    {
        return options;
    }

    public void Options(MessageInfo value)
    {
        options = value;
    }

	/// <summary>
	/// Fulfill form content by Options.
	/// </summary>
    public void ApplyOptions()
	{
        //title
        this.Text = Options().Title();
		//subject
		labelSubject.Text = Options().Header();
		//Set up matching colors
		panelState.BackColor = LabelBackColor();
		labelSubject.BackColor = panelState.BackColor;
		//the content
		textBoxConfirm.Text = Options().Message();
        // Get rid of the misplaced cursor position
		textBoxConfirm.SelectionStart = 0;
		// Captions replace the placeholders, and either button can be hidden, for example to leave
		// only OK for a plain notice.
		toolStripButtonSave.Text = Options().OkText();
		toolStripButtonCancel.Text = Options().CancelText();
		toolStripButtonSave.Visible = Options().ShowOkButton();
		toolStripButtonCancel.Visible = Options().ShowCancelButton();
        
	}

    #region privateEventHandlers
    /// <summary>
    /// Warning is orange, Success is lime and any other level is red. The header label takes the
    /// same colour so its white bold text stays readable.
    /// </summary>
    private System.Drawing.Color LabelBackColor()
	{
		switch (Options().Level())
		{
            case MessageLevel.Warning:
				return Color.FromArgb(255, 128, 0); // orange
            case MessageLevel.Success:
				return Color.FromName("Lime");
            default:
				 return Color.FromName("Red");
		}
	}

    /// <summary>
    /// Options must be set before ShowDialog, because Load reads them through ApplyOptions.
    /// </summary>
    private void MessageDialog_Load(object sender, System.EventArgs e)
	{
		ApplyOptions();
	}

	private void toolStripButtonSave_Click(System.Object sender, System.EventArgs e)
	{
		toolStrip1.Select();
		// Setting DialogResult closes the modal dialog, and ShowDialog returns this value.
		DialogResult = DialogResult.OK;
	}
	private void toolStripButtonCancel_Click(System.Object sender, System.EventArgs e)
	{
		DialogResult = DialogResult.Cancel;
	}
    /// <summary>
	/// Shortcut keys.
	/// </summary>
	private void MessageDialog_KeyDown(object sender, KeyEventArgs e)
	{
		// Enter clicks OK and Escape clicks Cancel. KeyPreview lets the form see these
		// keys before the focused control does.
		if (e.KeyCode == Keys.Enter)
		{ 
			//CLICK SAVE
			toolStripButtonSave.PerformClick();
		}
		if (e.KeyCode == Keys.Escape)
		{ 
			//CLICK CANCEL
			toolStripButtonCancel.PerformClick();
		}
	}
	#endregion
    #region dispose

    /// <summary>
    /// Dispose for return resources.
    /// </summary>
    protected override void Dispose(bool disposing)
	{
		// components holds designer-created components and is released only on an explicit
		// Dispose, not from the finalizer.
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
    }
    #endregion

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
	{
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageDialog));
		toolStrip1 = new System.Windows.Forms.ToolStrip();
		toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
		toolStripButtonCancel = new System.Windows.Forms.ToolStripButton();
		textBoxConfirm = new System.Windows.Forms.TextBox();
		panelState = new System.Windows.Forms.Panel();
		labelSubject = new System.Windows.Forms.Label();
		this.toolStrip1.SuspendLayout();
		this.panelState.SuspendLayout();
		this.SuspendLayout();
		// 
		// toolStrip1
		// 
		this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripButtonSave,
        this.toolStripButtonCancel});
		this.toolStrip1.Location = new System.Drawing.Point(0, 0);
		this.toolStrip1.Name = "toolStrip1";
		this.toolStrip1.Size = new System.Drawing.Size(581, 25);
		this.toolStrip1.TabIndex = 0;
		this.toolStrip1.Text = "toolStrip1";
		// 
		// toolStripButtonSave
		// 
		this.toolStripButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSave.Image")));
		this.toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolStripButtonSave.Name = "toolStripButtonSave";
		this.toolStripButtonSave.Size = new System.Drawing.Size(42, 22);
		this.toolStripButtonSave.Text = "[]";
		this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
		// 
		// toolStripButtonCancel
		// 
		this.toolStripButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCancel.Image")));
		this.toolStripButtonCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolStripButtonCancel.Name = "toolStripButtonCancel";
		this.toolStripButtonCancel.Size = new System.Drawing.Size(42, 22);
		this.toolStripButtonCancel.Text = "[]";
		this.toolStripButtonCancel.Click += new System.EventHandler(this.toolStripButtonCancel_Click);
		// 
		// textBoxConfirm
		// 
		this.textBoxConfirm.Dock = System.Windows.Forms.DockStyle.Fill;
		this.textBoxConfirm.Location = new System.Drawing.Point(0, 53);
		this.textBoxConfirm.Multiline = true;
		this.textBoxConfirm.Name = "textBoxConfirm";
		this.textBoxConfirm.ReadOnly = true;
		this.textBoxConfirm.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.textBoxConfirm.Size = new System.Drawing.Size(581, 209);
		this.textBoxConfirm.TabIndex = 1;
		// 
		// panelState
		// 
		this.panelState.BackColor = System.Drawing.SystemColors.Control;
		this.panelState.Controls.Add(this.labelSubject);
		this.panelState.Dock = System.Windows.Forms.DockStyle.Top;
		this.panelState.Location = new System.Drawing.Point(0, 25);
		this.panelState.Name = "panelState";
		this.panelState.Size = new System.Drawing.Size(581, 28);
		this.panelState.TabIndex = 2;
		// 
		// labelSubject
		// 
		this.labelSubject.AutoSize = true;
		this.labelSubject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.labelSubject.ForeColor = System.Drawing.Color.White;
		this.labelSubject.Location = new System.Drawing.Point(7, 7);
		this.labelSubject.Name = "labelSubject";
		this.labelSubject.Size = new System.Drawing.Size(15, 13);
		this.labelSubject.TabIndex = 0;
		this.labelSubject.Text = "[]";
		// 
		// MessageDialog
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(581, 262);
		this.Controls.Add(this.textBoxConfirm);
		this.Controls.Add(this.panelState);
		this.Controls.Add(this.toolStrip1);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "MessageDialog";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "[]";
		this.Load += new System.EventHandler(this.MessageDialog_Load);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MessageDialog_KeyDown);
		this.toolStrip1.ResumeLayout(false);
		this.toolStrip1.PerformLayout();
		this.panelState.ResumeLayout(false);
		this.panelState.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();

	}

    #endregion

}
