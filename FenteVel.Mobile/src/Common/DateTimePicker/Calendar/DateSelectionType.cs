namespace FenteVel.Mobile.Common.DateTimePicker.Calendar
{
    /// <summary>
    /// Which end of a range the next tapped day sets.
    /// </summary>
    public enum DateSelectionType
    {
        Start,
        End
    }
}
