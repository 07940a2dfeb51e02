/*
 * TabControl that, when ShowTabHeaders is false, cancels tab changes not made through its own
 * SelectedIndex and SelectedTab setters and answers window message 4904 with 1 instead of passing
 * it on. ShowTabHeaders is stored in SkipHandlingSelection, which starts as true, so nothing is
 * blocked until it is set to false.
 */
using System;
using System.Windows.Forms;

namespace ellelix
{
    public class TabControlEx : System.Windows.Forms.TabControl
    {
        #region Constructor

        public TabControlEx()
        {
            this.Selecting += new TabControlCancelEventHandler(CheckSelectingEx);
        }
        #endregion
        #region Properties

        public bool ShowTabHeaders
        {
            get { return SkipHandlingSelection; }
            set { SkipHandlingSelection = value; }
        }

        public new int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                // The flag lets CheckSelectingEx allow this change; it is cleared again right
                // after.
                selectedChangeByUser = true;
                base.SelectedIndex = value;
                selectedChangeByUser = false;
            }
        }

        public new TabPage SelectedTab
        {
            get { return base.SelectedTab; }
            set
            {
                selectedChangeByUser = true;
                base.SelectedTab = value;
                selectedChangeByUser = false;
            }
        }

        #endregion
        #region Functionality

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keyboard navigation runs with the flag cleared, so it is cancelled while headers are
            // hidden.
            selectedChangeByUser = false;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Outside design mode, with headers hidden, any Selecting action not flagged as a code
        /// change is cancelled.
        /// </summary>
        public virtual void CheckSelectingEx(object sender, TabControlCancelEventArgs e)
        {
            if (!SkipHandlingSelection && !DesignMode)
            {
                if (!selectedChangeByUser)
                {
                    if (e.Action == TabControlAction.Selecting)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            try
            {
                if (!ShowTabHeaders)
                {
                    if (m.Msg == 4904)
                    {
                        if (!this.DesignMode)
                        {
                            m.Result = new IntPtr(1);
                            return;
                        }
                    }
                }

                base.WndProc(ref m);
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removes the handler added in the constructor; a new delegate for the same method
                // and target matches the one added there.
                this.Selecting -= new TabControlCancelEventHandler(CheckSelectingEx);
            }

            base.Dispose(disposing);
        }
        #endregion
        private bool selectedChangeByUser;
        private bool SkipHandlingSelection = true;
    }
}
