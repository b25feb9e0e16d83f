using System;

namespace FenteVel.Mobile.Common.DateTimePicker
{
    /// <summary>
    /// A single selected date and time, null when none is selected.
    /// </summary>
    public interface ISingleParameter
    {
        DateTime? SelectedDateTime { get; }
    }
}
