/*
 * Represents one day in a month grid and keeps its visual state in ViewState. The constructor
 * marks days outside the parameter's bounds as disabled, then applies the initial selection. A
 * single-date parameter marks the matching day Simple, while a range parameter goes through
 * UpdateRangeSelectionAsync. SimpleSelect and UpdateRangeSelectionAsync are how the calendar view
 * model later moves the selection between cells.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Common.DateTimePicker.Calendar
{
    public class DayCellObservable : CellObservableBase<DaySelectionType>
    {
        public DayCellObservable(IDayParameter dayParameter)
        {
            DayDate = dayParameter.DayDate;
            // Bounds are compared by date, so any time on the minimum or maximum day still counts;
            // DayDate itself is used as given.
            IsEnabled = DayDate >= dayParameter.Minimum.Date && DayDate <= dayParameter.Maximum.Date;
            if (!IsEnabled)
            {
                ViewState = DaySelectionType.Disabled;
            }

            switch (dayParameter)
            {
                case ISingleParameter singleParameter:
                    if (singleParameter.SelectedDateTime.HasValue && singleParameter.SelectedDateTime.Value.Date == DayDate)
                    {
                        // Only the date part of the preselected value is matched.
                        ViewState = DaySelectionType.Simple;
                    }
                    break;
                case IDateRangeParameter dateRangeParameter:
                    // The update runs synchronously and returns a completed task, so the
                    // constructor does not await it.
                    UpdateRangeSelectionAsync(dateRangeParameter);
                    break;
            }
        }

        public DateTime DayDate { get; }
        public string DayNumber => DayDate.Day.ToString();
        public bool IsEnabled { get; }
        /// <summary>
        /// A day starts a visual row when it falls on the current culture's first weekday or is the
        /// first of its month. IsLastInRow mirrors this for the week's last day and the month's
        /// end.
        /// </summary>
        public bool IsFirstInRow => DayDate.DayOfWeek == DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek || DayDate.IsFirstDayOfMonth();
        public bool IsLastInRow => DayDate.DayOfWeek == DateTimeFormatInfoHelper.LastDayOfWeek || DayDate.IsLastDayOfMonth();

        public void SimpleSelect(ref DayCellObservable oldSelectedDay)
        {
            // The previous cell is reset to None before the caller's variable is pointed at this
            // cell through ref.
            if (oldSelectedDay != null)
            {
                oldSelectedDay.ViewState = DaySelectionType.None;
            }
            oldSelectedDay = this;
            oldSelectedDay.ViewState = DaySelectionType.Simple;
        }

        public Task UpdateRangeSelectionAsync(IDateRangeParameter dateRangeParameter, DateSelectionType? dateSelectionType = null)
        {
            var startDateSelected = dateRangeParameter.SelectedStartDate?.Date;
            var endDateSelected = dateRangeParameter.SelectedEndDate?.Date;

            // A day that is both start and end shows as Simple. The first two clauses do the same
            // for a lone start or a lone end, but only when dateSelectionType is passed; with
            // null, a start without an end shows as StartRange.
            if (dateSelectionType == DateSelectionType.Start && endDateSelected == null && DayDate == startDateSelected ||
                dateSelectionType == DateSelectionType.End && startDateSelected == null && DayDate == endDateSelected ||
                DayDate == startDateSelected && DayDate == endDateSelected)
            {
                ViewState = DaySelectionType.Simple;
            }
            else if (DayDate == startDateSelected)
            {
                ViewState = DaySelectionType.StartRange;
            }
            else if (startDateSelected < DayDate && DayDate < endDateSelected)
            {
                // Lifted comparisons with a null end are false, so InRange needs both ends set.
                // With a start on the 10th and an end on the 14th, the 10th is StartRange, the
                // 11th to 13th are InRange and the 14th is EndRange.
                ViewState = DaySelectionType.InRange;
            }
            else if (DayDate == endDateSelected)
            {
                ViewState = DaySelectionType.EndRange;
            }
            else
            {
                // Days outside the range fall back to their base state, which clears any earlier
                // range marking while keeping disabled days disabled.
                if (IsEnabled)
                {
                    ViewState = DaySelectionType.None;
                }
                else
                {
                    ViewState = DaySelectionType.Disabled;
                }
            }

            return Task.CompletedTask;
        }
    }
}
