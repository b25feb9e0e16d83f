using System;
using CommunityToolkit.Mvvm.ComponentModel;

namespace FenteVel.Mobile.Common.DateTimePicker.Calendar
{
    /// <summary>
    /// Holds the current range and which end the next tap sets.
    /// </summary>
    public class DateRangeObservable : ObservableObject, IDateRangeParameter
    {
        private DateSelectionType _dateSelectionType;
        private DayCellObservable _selectedEndDay;
        private DayCellObservable _selectedStartDay;

        public DateSelectionType DateSelectionType
        {
            get => _dateSelectionType;
            set => SetProperty(ref _dateSelectionType, value);
        }

        /// <summary>
        /// True only when both ends are set.
        /// </summary>
        public bool IsRangeSelected => SelectedStartDay != null && SelectedEndDay != null;

        public DateTime? SelectedEndDate => SelectedEndDay?.DayDate;

        public DayCellObservable SelectedEndDay
        {
            get => _selectedEndDay;
            set => SetProperty(ref _selectedEndDay, value);
        }

        public DateTime? SelectedStartDate => SelectedStartDay?.DayDate;

        public DayCellObservable SelectedStartDay
        {
            get => _selectedStartDay;
            set => SetProperty(ref _selectedStartDay, value);
        }

        /// <summary>
        /// Select the given day.
        /// The given day will cause an update to the SelectedDate of this object
        /// Returns true except when there is an attempt to select something inferior to the Selected Start day
        /// or when the selection type is neither start nor end
        /// </summary>
        public bool TrySelect(DayCellObservable newSelectedDay)
        {
            switch (DateSelectionType)
            {
                case DateSelectionType.Start:
                    SelectedStartDay = newSelectedDay;
                    return true;
                case DateSelectionType.End:
                    // An end before the start is refused; an end equal to the start is allowed and
                    // shown as a single day.
                    if (SelectedStartDay == null || newSelectedDay.DayDate >= SelectedStartDay.DayDate)
                    {
                        SelectedEndDay = newSelectedDay;
                        return true;
                    }
                    return false;
            }

            return false;
        }
    }
}
