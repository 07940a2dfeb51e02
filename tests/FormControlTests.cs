/*
 * Tests two custom WinForms controls: NullableDatePicker, whose Delete key clears the date, and
 * TabControlEx, which cancels page changes made by the user when its headers are hidden but still
 * accepts SelectedTab set in code.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class FormControlTests
{
    /// <summary>
    /// OnKeyDown is protected, so reflection calls it directly to act out a key press without
    /// showing a window.
    /// </summary>
    private static void PressKey(NullableDatePicker picker, Keys key)
    {
        typeof(NullableDatePicker).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(picker, new object[] { new KeyEventArgs(key) });
    }

    [Fact]
    public void DelGivesTheNoDateValueAndAnotherKeyBringsTheFormatBack()
    {
        using (NullableDatePicker picker = new NullableDatePicker())
        {
            picker.Format = DateTimePickerFormat.Short;
            PressKey(picker, Keys.Delete);
            // With no date the picker reports DateTimePicker.MinimumDateTime and switches to
            // Custom format, and the next key brings back the format it had before.
            Assert.Equal(DateTimePicker.MinimumDateTime, picker.NullableValue());
            Assert.Equal(DateTimePickerFormat.Custom, picker.Format);

            PressKey(picker, Keys.Right);
            Assert.Equal(DateTimePickerFormat.Short, picker.Format);
        }
    }

    [Fact]
    public void HiddenTabHeadersLetOnlyTheProgramChangePages()
    {
        using (ellelix.TabControlEx tabs = new ellelix.TabControlEx())
        {
            TabPage first = new TabPage();
            TabPage second = new TabPage();
            tabs.Controls.Add(first);
            tabs.Controls.Add(second);
            tabs.ShowTabHeaders = false;
            // CreateControl forces the handle to exist before the selection checks run.
            tabs.CreateControl();

            TabControlCancelEventArgs byUser = new TabControlCancelEventArgs(second, 1, false, TabControlAction.Selecting);
            // CheckSelectingEx is called with a Selecting event that was not raised by code, and
            // hidden headers make it set Cancel.
            tabs.CheckSelectingEx(tabs, byUser);
            Assert.True(byUser.Cancel);

            tabs.SelectedTab = second;
            Assert.Same(second, tabs.SelectedTab);
        }
    }
}
