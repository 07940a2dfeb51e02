using System;
using System.Windows.Forms;
using System.ComponentModel;

/// <summary>
/// DateTimePicker: Supports pressing DEL to select no date. No date is represented as DateTimePicker.MinimumDateTime.
/// </summary>
internal sealed partial class NullableDatePicker : DateTimePicker
{
    #region private fields

    // a field that represents custom format of a date.
    private string dateFormat;

    // a field that evaluates whether the Del key is pressed.
    private bool isDel;

    private IContainer components;

    private DateTimePickerFormat defaultFormat = DateTimePickerFormat.Long;

    #endregion

    public NullableDatePicker()
    {
    }

    /// <summary>
    /// The shown date, MinimumDateTime for no date.
    /// </summary>
    public DateTime NullableValue()
    {
        return Value;
    }

    /// <summary>
    /// MinimumDateTime shows an empty field (the no-date state); any other date brings back the
    /// configured format.
    /// </summary>
    public void NullableValue(DateTime value)
    {
        if (value == MinimumDateTime)
        {
            if (!isDel)
            {
                defaultFormat = Format;
                dateFormat = CustomFormat;
                isDel = true;
            }
            Format = DateTimePickerFormat.Custom;
            CustomFormat = " ";
        }
        else if (isDel)
        {
            Format = defaultFormat;
            CustomFormat = dateFormat;
            isDel = false;
        }
        Value = value;
    }

    public override string ToString()
    {
        return NullableValue().ToString();
    }

    /// <summary>
    /// After DEL the picker is in the no-date state. Closing the calendar by keyboard while in that
    /// state restores the configured format, so a date picked in the calendar becomes visible
    /// again.
    /// </summary>
    protected override void OnCloseUp(EventArgs eventargs)
    {
        // the token prevents the null value to be disappeared after changing dates in the calendar.
        if (MouseButtons == MouseButtons.None && isDel)
        {
            Format = defaultFormat;
            CustomFormat = dateFormat;
            isDel = false;
        }
        base.OnCloseUp(eventargs);
    }


    /// <summary>
    /// DEL stores MinimumDateTime as the no-date value. Any other key pressed in the no-date state
    /// brings back the normal format first.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs eventargs)
    {
        base.OnKeyDown(eventargs);
        if (eventargs.KeyCode == Keys.Delete)
        {
            NullableValue(MinimumDateTime);
        }
        else if (isDel)
        {
            Format = defaultFormat;
            CustomFormat = dateFormat;
            isDel = false;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

}
