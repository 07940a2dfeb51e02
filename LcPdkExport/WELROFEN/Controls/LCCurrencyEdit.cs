/*
 * TextBox that keeps a decimal value and its formatted text in step. DecimalValue's getter parses
 * Text with the control's own NumberFormatInfo; its setter clamps to MinValue and MaxValue,
 * formats the value back into Text and moves the caret by the change in length. The key handlers
 * take over digits, minus, Back, Delete, the arrow keys, the period key and paste, building new
 * text and routing it through DecimalValue, while OnTextChanged reformats any other text change.
 * suppressTextChanged stops the control's own Text writes from reformatting again, and
 * currentValue records the last value written, so setting it to decimal.MaxValue forces the next
 * assignment to rewrite the text.
 */
using System;
using System.Data;
using System.Globalization;

using System.Windows.Forms;

namespace WELROFEN.Controls
{
    /// <summary>
    /// Text box for entering and showing currency values
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(true), System.ComponentModel.ToolboxItem(true)]
    public class LCCurrencyEdit : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// True only while the control writes Text itself, so OnTextChanged skips ReformatText for
        /// those writes.
        /// </summary>
        private bool suppressTextChanged = false;

        /// <summary>
        /// MaxValue and MinValue can narrow these limits but never widen them.
        /// </summary>
        private decimal maxValue = 9999999999999m;

        private decimal minValue = -9999999999999m;

        private System.Globalization.NumberFormatInfo numberFormat;

        private bool clearSelectionAfterFocus = true;

        /// <summary>
        /// The DecimalValue setter returns early when the new value equals this one, even if Text
        /// currently shows something else.
        /// </summary>
        private decimal currentValue;

        private System.ComponentModel.IContainer components;

        public LCCurrencyEdit()
        {
            InitializeComponent();
            this.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // The culture name and both separators come from resource strings; negative pattern 1
            // puts the minus sign in front, and with an empty symbol that is just a leading minus.
            numberFormat = new System.Globalization.CultureInfo(ResourceStrings2.GetString(-1218460988)).NumberFormat;
            numberFormat.CurrencyDecimalSeparator = ResourceStrings2.GetString(-1218460976);
            numberFormat.CurrencyGroupSeparator = ResourceStrings2.GetString(-1218460952);
            numberFormat.CurrencyNegativePattern = 1;
            numberFormat.CurrencySymbol = string.Empty;
            numberFormat.NumberDecimalSeparator = ResourceStrings2.GetString(-1218460976);
            numberFormat.NumberGroupSeparator = ResourceStrings2.GetString(-1218460952);

            // currentValue already defaults to 0, so this assignment returns early without writing
            // Text; RefreshText below is what produces the first formatted text.
            this.DecimalValue = 0m;

            RefreshText();
        }

        /// <summary>
        /// Separator for showing the decimal digits
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string CurrencyDecimalSeparator
        {
            get
            {
                return numberFormat.CurrencyDecimalSeparator;
            }
            set
            {
                numberFormat.CurrencyDecimalSeparator = value;
            }
        }

        /// <summary>
        /// The currency symbole
        /// </summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue("")]
        public string CurrencySymbol
        {
            get
            {
                return numberFormat.CurrencySymbol;
            }
            set
            {
                numberFormat.CurrencySymbol = value;
            }
        }

        /// <summary>
        /// The number of decimal digits
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int CurrencyDecimalDigits
        {
            get
            {
                return numberFormat.CurrencyDecimalDigits;
            }
            // Only this setter reformats immediately; changing the separators or the symbol shows
            // up at the next rewrite of the text.
            set
            {
                numberFormat.CurrencyDecimalDigits = value;
                RefreshText();
            }
        }

        /// <summary>
        /// The separator for showing the numbers
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string CurrencyGroupSeparator
        {
            get
            {
                return numberFormat.CurrencyGroupSeparator;
            }
            set
            {
                numberFormat.CurrencyGroupSeparator = value;
            }
        }

        /// <summary>
        /// Maximum value
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string MaxValue
        {
            get
            {
                return maxValue.ToString();
            }
            set
            {
                // TryParse here uses the current culture, not the control's format; text that will
                // not parse, or a value above the cap, resets the limit to the cap. The current
                // value is not re-clamped until it is next assigned.
                if (!decimal.TryParse(value, out maxValue) || maxValue > 9999999999999m)
                {
                    maxValue = 9999999999999m;
                }
            }
        }

        /// <summary>
        /// Minimum value
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string MinValue
        {
            get
            {
                return minValue.ToString();
            }
            set
            {
                // Same rules as MaxValue, mirrored for the lower limit.
                if (!decimal.TryParse(value, out minValue) || minValue < -9999999999999m)
                {
                    minValue = -9999999999999m;
                }
            }
        }

        /// <summary>
        /// The point after which are the decimals
        /// </summary>
        private int GetDecimalPosition()
        {
            // For text of 8 characters with 2 decimal digits this returns 6, the caret position
            // right after the decimal separator, assuming a one-character separator.
            return this.Text.Length - this.CurrencyDecimalDigits;
        }

        /// <summary>
        /// Decimal value
        /// </summary>
        public decimal DecimalValue
        {
            get
            {
                decimal trenutniDecimalVred = 0m;
                try
                {
                    // Empty or blank text and text that fails to parse both give 0; a parsed value
                    // above maxValue is clamped to it, but nothing here enforces minValue.
                    if (this.Text.Trim().Length > 0)
                    {
                        trenutniDecimalVred = Convert.ToDecimal(this.Text.Trim(), numberFormat);
                        if (trenutniDecimalVred > maxValue)
                        {
                            trenutniDecimalVred = maxValue;
                        }
                    }
                }
                catch (System.Exception)
                {
                    trenutniDecimalVred = 0m;
                }

                return trenutniDecimalVred;
            }

            set
            {
                if (currentValue == value)
                {
                    return;
                }

                // Out-of-range values are clamped rather than rejected, so for example setting
                // 2e13 stores maxValue.
                if (value > maxValue)
                {
                    currentValue = maxValue;
                }
                else if (value < minValue)
                {
                    currentValue = minValue;
                }
                else
                {
                    currentValue = value;
                }

                int previosSelStart = this.SelectionStart;
                int prevoisTextLength = this.Text.Length;

                try
                {
                    string cText = currentValue.ToString(ResourceStrings2.GetString(-1218460980), numberFormat);
                    suppressTextChanged = true;
                    this.Text = cText;
                    suppressTextChanged = false;
                }
                catch (System.Exception)
                {
                    this.Text = string.Empty;
                }

                // The caret keeps its distance from the end: if the text grows from 6 to 8
                // characters with the caret at 3, it moves to 5, and it never goes below 0.
                prevoisTextLength = this.Text.Length - prevoisTextLength;
                previosSelStart += prevoisTextLength;
                this.SelectionStart = previosSelStart > 0 ? previosSelStart : 0;
            }
        }

        /// <summary>
        /// Numericki vrednost koja se ispisuje
        /// </summary>
        public decimal NumericValue
        {
            get
            {
                return this.DecimalValue;
            }
            set
            {
                this.DecimalValue = value;
            }
        }

        /// <summary>
        /// The flag says if the content will be automatically selected when the focus is recieved
        /// </summary>
        public bool ClearSelectionAfterFocus
        {
            get
            {
                return this.clearSelectionAfterFocus;
            }
            set
            {
                this.clearSelectionAfterFocus = value;
            }
        }

        /// <summary>
        /// Backspace
        /// </summary>
        private void DoBackspace()
        {
            // With the caret right after the decimal separator it only steps left over the
            // separator; otherwise it removes the character before the caret, and writing Text
            // triggers ReformatText, which may shorten the text further, so the caret is pulled
            // back by that extra shrinkage.
            int ss = this.SelectionStart;
            if (ss > 0)
            {
                if (ss != GetDecimalPosition())
                {
                    string cText = this.Text;
                    cText = cText.Remove(ss - 1, 1);
                    this.Text = cText;
                    if (cText.Length > this.Text.Length && ss > (cText.Length - this.Text.Length))
                    {
                        ss -= (cText.Length - this.Text.Length);
                    }
                }

                this.SelectionStart = ss - 1;
            }
        }

        /// <summary>
        /// Delete
        /// </summary>
        private void DoDelete()
        {
            // With the caret right before the decimal separator it steps over it; otherwise it
            // removes the character at the caret and moves the caret back by any shrinkage caused
            // by reformatting, keeping the old position if that would go below 0.
            int ss = this.SelectionStart;
            if (ss < this.Text.Length)
            {
                if (ss != GetDecimalPosition() - 1)
                {
                    string cText = this.Text;
                    cText = cText.Remove(ss, 1);
                    this.Text = cText;
                    int newSelStart = ss - (cText.Length - this.Text.Length);
                    this.SelectionStart = newSelStart >= 0 ? newSelStart : ss;
                    return;
                }

                this.SelectionStart = ss + 1;
            }
        }

        /// <summary>
        /// Replaces the selection with cNewChar and reparses; text that fails to parse becomes 0.
        /// The caret is then corrected by counting space-separated pieces before it, before and
        /// after the change, so only group separators that are spaces are accounted for.
        /// </summary>
        private void ReplaceText(string cNewChar, int ss, int sl)
        {
            // The caret goes after the typed text only, not after a separator put back below.
            int typedLength = cNewChar.Length;
            string lastPart = this.Text.Substring(0, ss);
            int oldSpaceSplits = lastPart.Split(' ').Length;
            bool hadDecimalSeparater = this.Text.Substring(ss, sl).Contains(ResourceStrings2.GetString(-1218460976));

            string newVal = this.Text;
            newVal = newVal.Remove(ss, sl);

            // If the replaced selection contained the decimal separator, it is put back after the
            // typed text so the remaining digits stay decimals.
            if (hadDecimalSeparater)
            {
                cNewChar += ResourceStrings2.GetString(-1218460976);
            }

            newVal = newVal.Insert(ss, cNewChar);

            try
            {
                this.DecimalValue = Convert.ToDecimal(newVal, numberFormat);
            }
            catch
            {
                this.DecimalValue = 0m;
            }

            // nt is kept within the new text length so the Substring cannot run past the end.
            int nt = ss + typedLength > this.Text.Length ? this.Text.Length : ss + typedLength;
            lastPart = !string.IsNullOrEmpty(this.Text) ? this.Text.Substring(0, nt) : this.Text;
            int newSplits = lastPart.Split(' ').Length;
            this.SelectionStart = (ss + typedLength) - (oldSpaceSplits - newSplits);
        }

        private void ReplaceText(string cNewChar)
        {
            ReplaceText(cNewChar, this.SelectionStart, this.SelectionLength);
        }

        /// <summary>
        /// Reads the parsed value and writes it back with currentValue set to decimal.MaxValue,
        /// which defeats the setter's early return and forces the text to be reformatted.
        /// </summary>
        private void RefreshText()
        {
            suppressTextChanged = true;
            decimal dtemp = this.DecimalValue;
            currentValue = decimal.MaxValue;
            this.DecimalValue = dtemp;
            suppressTextChanged = false;
        }

        private void ReformatText()
        {
            suppressTextChanged = true;
            decimal dVal = this.DecimalValue;
            // A zero value is left as typed, so a partial entry is not reformatted while it still
            // reads as zero; currentValue still follows it, so a later assignment rewrites the text.
            if (dVal != 0m)
            {
                // A non-zero value is rewritten in canonical form by the same forcing trick as
                // RefreshText.
                currentValue = decimal.MaxValue;
                this.DecimalValue = dVal;
            }
            else
            {
                currentValue = dVal;
            }

            suppressTextChanged = false;
        }

        /// <summary>
        /// Paste
        /// </summary>
        private void DoPaste()
        {
            // TryParse uses the current culture; clipboard text that does not parse is ignored and
            // the value stays as it was.
            string nVal = System.Windows.Forms.Clipboard.GetText();
            decimal oVal = 0m;
            if (decimal.TryParse(nVal, out oVal))
            {
                this.DecimalValue = oVal;
            }
        }

        /// <summary>
        /// Text changed
        /// </summary>
        protected override void OnTextChanged(System.EventArgs e)
        {
            // Only text changes the control did not make itself are reformatted.
            if (!suppressTextChanged)
            {
                ReformatText();
            }

            base.OnTextChanged(e);
        }

        /// <summary>
        /// Key press
        /// </summary>
        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            // Where e.Handled is left false, the TextBox inserts the character itself, often over
            // a one-character selection set up here so that the digit overwrites rather than
            // inserts.
            base.OnKeyPress(e);
            if (this.ReadOnly)
            {
                return;
            }

            if (char.IsDigit(e.KeyChar))
            {
                // With no decimal digits and the text equal to a fixed resource string, the typed
                // digit replaces the whole text.
                if (this.CurrencyDecimalDigits == 0 && this.Text == ResourceStrings2.GetString(-1218460960))
                {
                    this.Text = e.KeyChar.ToString();
                    this.SelectionStart = this.Text.Length;
                    e.Handled = true;
                    return;
                }

                if (this.SelectionLength > 0 || this.CurrencyDecimalDigits == 0)
                {
                    ReplaceText(e.KeyChar.ToString());
                    e.Handled = true;
                    return;
                }

                // The caret is in the decimal part: at the very end the digit is dropped,
                // otherwise the next digit is selected so the typed one overwrites it and the
                // number of decimals stays fixed. With 2 digits and text length 6, positions 4 to
                // 6 count, and 6 is the end.
                if (this.SelectionStart > (this.Text.Length - this.CurrencyDecimalDigits - 1))
                {
                    if (this.SelectionStart == this.Text.Length)
                    {
                        e.Handled = true;
                        return;
                    }

                    this.SelectionLength = 1;
                    return;
                }

                // When there is no minus sign IndexOf returns -1, so this test never blocks a
                // digit.
                int negativePos = this.Text.IndexOf('-');
                if (this.SelectionStart <= negativePos)
                {
                    e.Handled = true;
                    return;
                }

                // A leading zero of a zero value is selected so the first digit replaces it.
                if (this.SelectionStart == 0 && this.DecimalValue == 0m && this.Text[0] == '0')
                {
                    this.SelectionLength = 1;
                    return;
                }
            }
            else if (e.KeyChar == '-')
            {
                // Text[0] is read here, so this branch expects the text to be non-empty.
                if (this.SelectionStart == 0)
                {
                    if (char.IsDigit(this.Text[0]))
                    {
                        if (this.SelectionLength > 0)
                        {
                            this.SelectionLength = this.Text.Length - this.CurrencyDecimalDigits - 1;
                            return;
                        }
                    }
                    else
                    {
                        if (this.Text[0] == '-')
                        {
                            e.Handled = true;
                            return;
                        }
                        else if (this.Text[0].ToString() == System.Windows.Forms.Keys.OemPeriod.ToString() || this.Text[0].ToString() == System.Windows.Forms.Keys.Decimal.ToString())
                        {
                            return;
                        }
                    }
                }
                else
                {
                    // Typing minus just after the first character of a zero value selects that
                    // first character so the minus replaces it; at any other position it is
                    // dropped.
                    if (this.SelectionStart == 1 && this.DecimalValue == 0m)
                    {
                        this.SelectionStart = 0;
                        this.SelectionLength = 1;
                        return;
                    }

                    e.Handled = true;
                    return;
                }
            }
            else
            {
                // Every other character is swallowed.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Key down
        /// </summary>
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (this.ReadOnly)
            {
                return;
            }

            if (e.Alt)
            {
                return;
            }

            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.V:
                        DoPaste();
                        e.Handled = true;
                        return;
                    // Copy does not set Handled, so the key still reaches the base TextBox
                    // handling.
                    case Keys.Insert:
                    case Keys.C:
                        if (!string.IsNullOrEmpty(this.SelectedText))
                        {
                            System.Windows.Forms.Clipboard.SetText(this.SelectedText);
                        }

                        break;
                }
            }
            else
            if (e.Shift)
            {
                switch (e.KeyCode)
                {
                    case Keys.Insert:
                        DoPaste();
                        e.Handled = true;
                        break;
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        // Stepping by one goes through the setter, so the result is clamped to
                        // MinValue and MaxValue.
                        this.DecimalValue = this.DecimalValue + decimal.One;
                        e.Handled = true;
                        break;
                    case Keys.Down:
                        this.DecimalValue = this.DecimalValue - decimal.One;
                        e.Handled = true;
                        break;
                    case Keys.Back:
                        if (this.Text.Length <= 1)
                        {
                            // Assigning 1 and then 0 makes sure the second assignment differs from
                            // currentValue, so the text is really rewritten to a formatted zero
                            // before it is all selected.
                            this.DecimalValue = 1m;
                            this.DecimalValue = 0m;
                            this.SelectionStart = 0;
                            this.SelectionLength = this.Text.Length;
                        }
                        else if (this.SelectionLength > 0)
                        {
                            ReplaceText(string.Empty);
                        }
                        else
                        {
                            DoBackspace();
                        }

                        e.Handled = true;
                        break;
                    case Keys.Delete:
                        if (this.Text.Length <= 1)
                        {
                            this.DecimalValue = 1m;
                            this.DecimalValue = 0m;
                            this.SelectionStart = 0;
                            this.SelectionLength = this.Text.Length;
                        }
                        else if (this.SelectionLength > 0)
                        {
                            ReplaceText(string.Empty);
                        }
                        else
                        {
                            DoDelete();
                        }

                        e.Handled = true;
                        break;
                    case Keys.OemPeriod:
                    case Keys.Decimal:
                        // Handled is not set, so a KeyPress with the period character still
                        // follows and is swallowed there, leaving only this caret move.
                        this.SelectionStart = GetDecimalPosition() > 0 ? GetDecimalPosition() : 0;
                        break;
                }
            }
        }

        /// <summary>
        /// On enter
        /// </summary>
        private void OnEnterSelectAll(object sender, System.EventArgs e)
        {
            // Attached to Enter in InitializeComponent, so it runs alongside the OnEnter override,
            // which also selects the whole text.
            if (this.clearSelectionAfterFocus)
            {
                this.SelectAll();
            }
        }

        private void OnLeaveRefresh(object sender, System.EventArgs e)
        {
            // Leaving the control reformats the text, including a zero that ReformatText left as
            // typed.
            RefreshText();
        }

        /// <summary>
        /// On double click
        /// </summary>
        protected override void OnDoubleClick(System.EventArgs e)
        {
            base.OnDoubleClick(e);
            this.SelectionStart = 0;
            this.SelectionLength = this.Text.Length;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Enter += new System.EventHandler(this.OnEnterSelectAll);
            this.Leave += new System.EventHandler(this.OnLeaveRefresh);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Automatic select when the focus is recieved
        /// </summary>
        protected override void OnEnter(System.EventArgs e)
        {
            base.OnEnter(e);
            if (this.clearSelectionAfterFocus)
            {
                this.SelectionStart = 0;
                this.SelectionLength = this.Text.Length;
            }
        }

        /// <summary>
        /// Automatic select when the mouse button is released
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Selects the whole text on every mouse release, whatever ClearSelectionAfterFocus
            // says.
            base.OnMouseUp(e);
            this.SelectionStart = 0;
            this.SelectionLength = this.Text.Length;
        }
    }
}
