namespace FenteVel.Mobile.Common.DateTimePicker.Calendar
{
    /// <summary>
    /// How a day cell is drawn: not selectable, unselected, selected alone, or as the start, middle
    /// or end of a range.
    /// </summary>
    public enum DaySelectionType
    {
        None,
        Disabled,
        Simple,
        StartRange,
        InRange,
        EndRange
    }
}
