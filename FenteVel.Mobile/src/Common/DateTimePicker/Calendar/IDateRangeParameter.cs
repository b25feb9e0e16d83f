using System;

namespace FenteVel.Mobile.Common.DateTimePicker.Calendar
{
    /// <summary>
    /// A selected range and which of its ends is being chosen.
    /// </summary>
    public interface IDateRangeParameter
    {
        DateSelectionType DateSelectionType { get; }

        DateTime? SelectedEndDate { get; }

        DateTime? SelectedStartDate { get; }
    }
}
