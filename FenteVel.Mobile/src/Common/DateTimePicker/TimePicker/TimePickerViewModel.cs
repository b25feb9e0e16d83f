/*
 * Combines an hour carousel, a minute carousel and, for cultures using a 12-hour clock, a meridiem
 * carousel into one SelectedTime. Setting the time from outside pushes it into every carousel. A
 * user change in a carousel comes back through OnSubViewModelPropertyChanged and rewrites only the
 * hour or minute part of SelectedTime. SetProperty refusing an unchanged value is what stops the
 * two directions from bouncing back and forth.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Common.DateTimePicker.TimePicker
{
    public class TimePickerViewModel : ViewModelBase
    {
        public TimePickerViewModel(HourCarouselViewModel hourCarouselViewModel,
            MinuteCarouselViewModel minuteCarouselViewModel) : base(CommandMode.Enabled, CommandMode.Enabled, true)
        {
            HourCarouselViewModel = AddSubViewModel(hourCarouselViewModel);
            MinuteCarouselViewModel = AddSubViewModel(minuteCarouselViewModel);

            // Without a 12-hour format the meridiem carousel stays null, and each use of it is
            // null-checked.
            if (!DateTimeFormatInfoHelper.Is24HoursFormat)
            {
                MeridiemDesignatorCarouselViewModel = AddSubViewModel<MeridiemDesignatorCarouselViewModel>();
            }
        }

        public HourCarouselViewModel HourCarouselViewModel { get; }
        public MeridiemDesignatorCarouselViewModel MeridiemDesignatorCarouselViewModel { get; }
        public MinuteCarouselViewModel MinuteCarouselViewModel { get; }

        private TimeSpan _selectedTime;

        public TimeSpan SelectedTime
        {
            get => _selectedTime;
            private set
            {
                if (!SetProperty(ref _selectedTime, value))
                {
                    return;
                }

                // The hour is stored silently first, so when the meridiem notification below
                // triggers UpdateSelectedTimeHour, it combines the new hour with the new
                // designator. The hour notification is raised last, once all carousels hold the
                // new value.
                HourCarouselViewModel.SetSelectedTimeElementWithoutNotification(value);
                MinuteCarouselViewModel.SetSelectedTimeElement(value);
                MeridiemDesignatorCarouselViewModel?.SetSelectedTimeElement(value);
                HourCarouselViewModel.RaiseSelectedTimeElementPropertyChanged();
            }
        }

        public string TimeSeparator => DateTimeFormatInfo.CurrentInfo.TimeSeparator;

        public void ChangeTime(DateTime dateTime)
        {
            SelectedTime = dateTime.TimeOfDay;
        }

        /// <summary>
        /// The parameter is a nullable DateTime; null leaves the time at its default of midnight.
        /// </summary>
        protected override Task InitializeFinalizationAsync(object parameter)
        {
            var dateTimeParameter = (DateTime?)parameter;
            if (dateTimeParameter.HasValue)
            {
                ChangeTime(dateTimeParameter.Value);
            }

            return Task.CompletedTask;
        }

        private void UpdateSelectedTimeHour()
        {
            if (HourCarouselViewModel?.SelectedTypedTimeElement == null)
            {
                return;
            }

            // With no meridiem carousel the designator passed is null; only the hour part of
            // SelectedTime changes.
            SelectedTime = SelectedTime.ChangeHours(DateTimeFormatInfoHelper.To24Hour(
                HourCarouselViewModel.SelectedTypedTimeElement.Hour,
                MeridiemDesignatorCarouselViewModel?.SelectedTimeElement?.TimeElementTitle));
        }

        protected override void OnSubViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Before initialization, and for any other property, the change goes to the base
            // handler instead of editing the time.
            if (!IsInitialized || e.PropertyName != nameof(TimeElementCarouselViewModel.SelectedTimeElement))
            {
                base.OnSubViewModelPropertyChanged(sender, e);
            }
            else if (sender is HourCarouselViewModel || (MeridiemDesignatorCarouselViewModel != null && sender is MeridiemDesignatorCarouselViewModel))
            {
                UpdateSelectedTimeHour();
            }
            else if (sender is MinuteCarouselViewModel)
            {
                // Replaces only the minutes and keeps the hour.
                SelectedTime = SelectedTime.ChangeMinutes(MinuteCarouselViewModel.SelectedTypedTimeElement.Minute);
            }
        }
    }
}
