// Stand-in for lcdgv.LCGrid, an outside grid control that is not available here: a UserControl
// around a DataGridView (dgwMain) with the members RecordPickerForm uses. The remaining designer
// properties are only kept.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace lcdgv
{
    public class LCGrid : UserControl
    {
        public DataGridView dgwMain;

        /// <summary>
        /// Raised when the current row of dgwMain changes.
        /// </summary>
        public event EventHandler ScrollDataChanged;

        public LCGrid()
        {
            dgwMain = new DataGridView();
            dgwMain.Dock = DockStyle.Fill;
            dgwMain.AutoGenerateColumns = false;
            dgwMain.ReadOnly = true;
            dgwMain.AllowUserToAddRows = false;
            dgwMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgwMain.CurrentCellChanged += delegate(object sender, EventArgs e)
            {
                if (ScrollDataChanged != null)
                {
                    ScrollDataChanged(this, EventArgs.Empty);
                }
            };
            Controls.Add(dgwMain);
        }

        /// <summary>
        /// Adds a text column bound to the data column name, with its caption and width.
        /// </summary>
        public void AddColumn(string dataPropertyName, string caption, bool readOnly, int width)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = dataPropertyName;
            column.HeaderText = caption;
            column.ReadOnly = readOnly;
            column.Width = width;
            dgwMain.Columns.Add(column);
        }

        public bool AllowInsertKeyForSelectRows { get; set; }
        public bool AllowRowHeaderClickForSelectRows { get; set; }
        public bool AllowSearch { get; set; }
        public bool AllowSelectRows { get; set; }
        public bool AllowSortColumns { get; set; }
        public bool AllowSpaceBarKeyForSelectRows { get; set; }
        public Color CustomBackColorSelection { get; set; }
        public Color FullRowGridColor { get; set; }
        public bool FullText { get; set; }
        public string InterlockingSignal { get; set; }
        public string PrimaryGUIDKeyName { get; set; }
        public Color SelectionGridColor { get; set; }
        public bool UseClasicDataGridViewMouseWheel { get; set; }
        public bool UseSimpleBackColor { get; set; }
        public bool VisibleFullTextButton { get; set; }
        public bool VisibleSearchColumnCaption { get; set; }
        public Color ZebraGridColor { get; set; }
    }
}
