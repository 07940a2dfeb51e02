/*
 * A modal dialog that lists definition records in a grid and lets the user pick one or add, edit
 * and remove records. The presenter must be set through SetPresenter before the form is shown,
 * since loading reads the session's command mode, the definitions list and the preselected ID from
 * it. After each add, edit or remove, ShowRecord reloads the definitions and repositions the list,
 * and SetButtonStates keeps OK, Edit and Remove in step with the row count. Confirming stores the
 * chosen ID back on the presenter and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using lcdgv;

internal  sealed class RecordPickerForm
 : Form
 {
 /// <summary>
 /// Created in RefreshGrid, so every handler that reads Current relies on the form having loaded
 /// first.
 /// </summary>
 private BindingSource bindingSource;
 private System.ComponentModel.IContainer components;
 private ToolStrip toolStrip;
 private ToolStripButton tsb_OK;
 private ToolStripButton tsb_Cancel;
 private ToolStripButton tsb_Add;
 private ToolStripButton tsb_Edit;
 private ToolStripButton tsb_Remove;
 private LCGrid grid;
 private Panel panel1;
 private Label label1;
 private PictureBox pictureBox1;
 /// <summary>
 /// Null until SetPresenter is called; it supplies the session and definitions and receives the
 /// chosen ID.
 /// </summary>
 private RecordController presenter;
 
 
 public RecordPickerForm()
  {
  InitializeComponent();
   }
 
#region Properties
 public  RecordController Presenter()
  {
  return presenter;
   }
  
 public void SetPresenter(RecordController value)
  {
  presenter = value;
   }
#endregion
  
#region Private methods
 /// <summary>
 /// RefreshGrid runs on Load rather than in the constructor, because the constructor runs before
 /// SetPresenter can be called.
 /// </summary>
 private void RecordPickerForm_Load(object sender, EventArgs e)
  {
     RefreshGrid ( ) ;
      }

 private void RefreshGrid ( )
  {
  // {1} picks the record type and {0} adds the "interlocking " prefix, both chosen by the same
  // mode value as the edit methods.
  label1.Text=string.Format("This is a list of {1} signals. Select the {1} signal to edit the {0}boxes."
                                                   ,( presenter.GetSession ( ).GetRunOptions ( ).GetCommandMode ( )==CommandMode.Export?
                                                      "interlocking ":"")
                                                   ,( presenter.GetSession ( ).GetRunOptions ( ).GetCommandMode ( )==CommandMode.Export?
                                                     "hardware":"instructions"));
   grid.InterlockingSignal="kodebokse";
  grid.AddColumn("Name","Zone",true,410);
  grid.dgwMain.Columns[0].AutoSizeMode=DataGridViewAutoSizeColumnMode.Fill; //adjust width to grid size
 grid.dgwMain.CellMouseDoubleClick +=new DataGridViewCellMouseEventHandler(Grid_CellMouseDoubleClick); 
 
 // Re-evaluates the button states whenever the grid reports a data change, so they follow the row
 // count.
 grid.ScrollDataChanged +=new EventHandler(Grid_ScrollDataChanged); 

  bindingSource=new BindingSource();
  // AcceptSelection, EditRecord and RemoveRecord cast Current to DataRowView and read its "ID" as
  // a Guid, so this source has to yield DataRowView items with a Guid ID column.
  bindingSource.DataSource=presenter.GetDefinitions();
  grid.dgwMain.DataSource=bindingSource; 
 
 // Passes the key column name and the presenter's selected ID to BindingSourceLocate, the same
 // call ShowRecord makes after a change.
 LcPdkExport.Exporter.BindingSourceLocate ( bindingSource,
                          "ID",
                          presenter.GetSelectedId ( ));
 
 
 // Runs after binding so the flags reflect the freshly loaded row count.
 SetButtonStates ( );
    }
  
 
 private void Grid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
  {
   // A row index of -1 is the header row, so double-clicking it must not accept a selection.
   if(e.RowIndex==-1) //HeaderRow
    return;
   
   AcceptSelection (  );
  }
  
 
 private void Grid_ScrollDataChanged(object sender, EventArgs e)
  {
   SetButtonStates ( );
  }
   
 
 private void SetButtonStates ( )
  {
   // Edit and Remove act on bindingSource.Current, so they stay off when the list is empty. The
   // Add button is not touched here.
   bool hasRecords=(bindingSource.Count>0);
   tsb_OK.Enabled=hasRecords;
   tsb_Edit.Enabled=hasRecords;
   tsb_Remove.Enabled=hasRecords;
  }

 
 private void OK_Click(object sender, EventArgs e)
  {
   // The OK button, Enter and a row double-click all end in AcceptSelection.
   AcceptSelection (  );
  }

 private void AcceptSelection ( )
  {
   // Reads the key column of the current row, so it needs a current row. Setting DialogResult then
   // closes the modal dialog with OK.
   presenter.SetSelectedId ( (Guid)((DataRowView)(bindingSource.Current)).Row["ID"]);
   DialogResult=DialogResult.OK;
  
  }
  
  
   
 private void Cancel_Click(object sender, EventArgs e)
  {
   CancelSelection (  );
  }

 private void CancelSelection ( )
  {
   // The presenter's selected ID is left as it was.
   DialogResult=DialogResult.Cancel;  }
  


 private void Add_Click(object sender, EventArgs e) 
  {
   AddRecord ( );
  }
  
  
 private void AddRecord ( )
  {
   // There is no early return in this method, so the reset at the end always restores the cursor.
   Cursor=Cursors.WaitCursor;
  
  
  // Add, edit and delete call ExportDefinition only in the Export mode; in any other mode
  // the add and edit calls are no-ops.
  if(presenter.GetSession().GetRunOptions().GetCommandMode()==CommandMode.Export)
   {
   ExportDefinition definition=new ExportDefinition(presenter.GetSession());
   // Only a true result leads to saving and reloading; false leaves both the stored data and the
   // grid untouched.
   if (definition.EditDefinition ( ))
    {
    definition.SaveDefinition ( );
   
   // The new record's ID is used to select it once the list has been reloaded.
   ShowRecord(definition.ID);
   SetButtonStates ( ) ;
      }
   
   }
  
  
  Cursor=Cursors.Default;
  

  }

  #endregion
 
 #region Edit support
 
 private void Edit_Click(object sender, EventArgs e)
  {
   EditRecord(  );
  }
  
  private void EditRecord ( )
   {
  
     Cursor=Cursors.WaitCursor;
  
  if(presenter.GetSession().GetRunOptions().GetCommandMode()==CommandMode.Export)
   {
  ExportDefinition definition= new ExportDefinition(presenter.GetSession());
 if (!definition.LoadDefinition ((Guid)((DataRowView)(bindingSource.Current)).Row["ID"], true))
      {
      // The wait cursor has to be reset on this early return.
      Cursor=Cursors.Default;
      return;
      }
      
 if (definition.EditDefinition())
    {
    definition.SaveDefinition();
   
   ShowRecord(definition.ID);
   SetButtonStates ( ) ;
      }
  
   }
  

  Cursor=Cursors.Default;

   }
   
   
 private void Remove_Click(object sender, EventArgs e)
  {
   RemoveRecord(  );
  }
  
 private void RemoveRecord ( )
  {
   // The confirmation comes before the wait cursor, so any answer other than Yes returns with
   // nothing changed.
   if (presenter.GetSession().ShowMessage ("deleteInterlock","deleteInterlockNote",MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation)!=DialogResult.Yes)
    return;
   
   Cursor=Cursors.WaitCursor;
  
  
  // Outside the Export mode DeleteDefinition is never called, and only the local row is removed
  // below.
  if(presenter.GetSession().GetRunOptions().GetCommandMode()==CommandMode.Export)
   {
    ExportDefinition definition= new ExportDefinition ( presenter.GetSession ( ));
   if (!definition.DeleteDefinition ((Guid) ((DataRowView)(bindingSource.Current)).Row["ID"]))
      {
      Cursor=Cursors.Default;
      return;
      }
    
   }
  
     // The local row is dropped only after DeleteDefinition succeeds; if it fails, the method
     // returns first and the grid is left as it was.
     bindingSource.RemoveCurrent();
     // After a removal the grid is reloaded and the new current row is selected again; when
     // nothing is left, Guid.Empty skips the reselect.
     ShowRecord ((bindingSource.Count>0)?(Guid)((DataRowView)(bindingSource.Current)).Row["ID"]:Guid.Empty);
  

  SetButtonStates();
  
  
  Cursor=Cursors.Default;

   }

 private void ShowRecord (System.Guid id )
  {
   // The list is reloaded before reselecting, so a record that was just added or edited can be
   // found by its key.
   presenter.ReloadDefinitions();
   if(id!=System.Guid.Empty)
   LcPdkExport.Exporter.BindingSourceLocate ( bindingSource,
                           "ID",
                          id);
  }
   
#endregion
	  
	  
#region Keyboard support	  
	  
private void RecordPickerForm_KeyDown(object sender, KeyEventArgs e)
{
	// KeyPreview is on, so the form sees Enter and Escape before the grid. Enter goes
	// through the OK button and Escape through the Cancel button, so both follow the same path as
	// a click.
	if (e.KeyCode==Keys.Enter)
		tsb_OK.PerformClick();
	// The two checks are independent, but a single key code can match at most one of them.
	if (e.KeyCode==Keys.Escape)
		tsb_Cancel.PerformClick();
}	

#endregion

  /// <summary>
  /// base.Dispose runs whether or not disposing is true; components is disposed only when
  /// disposing.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
   if (disposing && (components != null))
    {
     components.Dispose();
    }
   base.Dispose(disposing);
  }




  /// <summary>
  /// Controls are added grid first, so the grid sits on top of the z-order, docks last and fills
  /// the space left by the bottom panel and the top toolstrip. The label text set here is the
  /// Export-mode wording, which RefreshGrid replaces on load.
  /// </summary>
  private void InitializeComponent()
  {
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordPickerForm));
   toolStrip = new System.Windows.Forms.ToolStrip();
   tsb_OK = new System.Windows.Forms.ToolStripButton();
   tsb_Cancel = new System.Windows.Forms.ToolStripButton();
   tsb_Add = new System.Windows.Forms.ToolStripButton();
   tsb_Edit = new System.Windows.Forms.ToolStripButton();
   tsb_Remove = new System.Windows.Forms.ToolStripButton();
   grid = new LCGrid();
   panel1 = new System.Windows.Forms.Panel();
   label1 = new System.Windows.Forms.Label();
   pictureBox1 = new System.Windows.Forms.PictureBox();
   toolStrip.SuspendLayout();
   panel1.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
   SuspendLayout();
   // 
   // toolStrip
   // 
   toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsb_OK,
            tsb_Cancel,
            tsb_Add,
            tsb_Edit,
            tsb_Remove});
   toolStrip.Location = new System.Drawing.Point(0, 0);
   toolStrip.Name = "toolStrip";
   toolStrip.Size = new System.Drawing.Size(623, 25);
   toolStrip.TabIndex = 0;
   toolStrip.Text = "toolStrip1";
   // 
   // tsb_OK
   // 
   tsb_OK.Image = ((System.Drawing.Image)(resources.GetObject("tsb_OK.Image")));
   tsb_OK.ImageTransparentColor = System.Drawing.Color.Magenta;
   tsb_OK.Name = "tsb_OK";
   tsb_OK.Size = new System.Drawing.Size(43, 22);
   tsb_OK.Text = "Edit";
   tsb_OK.Click += new System.EventHandler(OK_Click);
   // 
   // tsb_Cancel
   // 
   tsb_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Cancel.Image")));
   tsb_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
   tsb_Cancel.Name = "tsb_Cancel";
   tsb_Cancel.Size = new System.Drawing.Size(57, 22);
   tsb_Cancel.Text = "Cancel";
   tsb_Cancel.Click += new System.EventHandler(Cancel_Click);
   // 
   // tsb_Add
   // 
   tsb_Add.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Add.Image")));
   tsb_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
   tsb_Add.Name = "tsb_Add";
   tsb_Add.Size = new System.Drawing.Size(58, 22);
   tsb_Add.Text = "Add...";
   tsb_Add.Click += new System.EventHandler(Add_Click);
   // 
   // tsb_Edit
   // 
   tsb_Edit.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Edit.Image")));
   tsb_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
   tsb_Edit.Name = "tsb_Edit";
   tsb_Edit.Size = new System.Drawing.Size(66, 22);
   tsb_Edit.Text = "Edit...";
   tsb_Edit.Click += new System.EventHandler(Edit_Click);
   // 
   // tsb_Remove
   // 
   tsb_Remove.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Remove.Image")));
   tsb_Remove.ImageTransparentColor = System.Drawing.Color.Magenta;
   tsb_Remove.Name = "tsb_Remove";
   tsb_Remove.Size = new System.Drawing.Size(76, 22);
   tsb_Remove.Text = "Remove...";
   tsb_Remove.Click += new System.EventHandler(Remove_Click);
   // 
   // grid
   // 
   grid.AllowInsertKeyForSelectRows = false;
   grid.AllowRowHeaderClickForSelectRows = true;
   grid.AllowSearch = true;
   grid.AllowSelectRows = false;
   grid.AllowSortColumns = true;
   grid.AllowSpaceBarKeyForSelectRows = false;
   grid.CustomBackColorSelection = System.Drawing.SystemColors.AppWorkspace;
   grid.Dock = System.Windows.Forms.DockStyle.Fill;
   grid.FullRowGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
   grid.FullText = false;
   grid.InterlockingSignal = null;
   grid.Location = new System.Drawing.Point(0, 25);
   grid.Name = "grid";
   grid.PrimaryGUIDKeyName = "ID";
   grid.SelectionGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(32)))), ((int)(((byte)(96)))));
   grid.Size = new System.Drawing.Size(623, 269);
   grid.TabIndex = 1;
   grid.UseClasicDataGridViewMouseWheel = false;
   grid.UseSimpleBackColor = false;
   grid.VisibleFullTextButton = true;
   grid.VisibleSearchColumnCaption = true;
   grid.ZebraGridColor = System.Drawing.Color.WhiteSmoke;
   // 
   // panel1
   // 
   panel1.BackColor = System.Drawing.Color.White;
   panel1.Controls.Add(label1);
   panel1.Controls.Add(pictureBox1);
   panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
   panel1.Location = new System.Drawing.Point(0, 294);
   panel1.Name = "panel1";
   panel1.Size = new System.Drawing.Size(623, 52);
   panel1.TabIndex = 2;
   // 
   // label1
   // 
   label1.Location = new System.Drawing.Point(25, 6);
   label1.Name = "label1";
   label1.Size = new System.Drawing.Size(591, 43);
   label1.TabIndex = 1;
   label1.Text = "This is a list of hardware signals. Select the hardware signal to edit the interl" +
    "ocking boxes.";
   // 
   // pictureBox1
   // 
   pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(-2067300737))));
   pictureBox1.Location = new System.Drawing.Point(4, 4);
   pictureBox1.Name = "pictureBox1";
   pictureBox1.Size = new System.Drawing.Size(16, 16);
   pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
   pictureBox1.TabIndex = 0;
   pictureBox1.TabStop = false;
   // 
   // EarustilnostGridForm
   // 
   AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
   AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
   ClientSize = new System.Drawing.Size(623, 346);
   Controls.Add(grid);
   Controls.Add(panel1);
   Controls.Add(toolStrip);
   FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
   Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
   KeyPreview = true;
   MaximizeBox = false;
   MinimizeBox = false;
   Name = "EarustilnostGridForm";
   ShowInTaskbar = false;
   StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
   Text = "Interlocking Boxes Editor";
   Load += new System.EventHandler(RecordPickerForm_Load);
   KeyDown += new System.Windows.Forms.KeyEventHandler(RecordPickerForm_KeyDown);
   toolStrip.ResumeLayout(false);
   toolStrip.PerformLayout();
   panel1.ResumeLayout(false);
   panel1.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
   ResumeLayout(false);
   PerformLayout();

  }
 }
