/*
 * Debug page state that holds one date and a start/end range, starting at now and at now plus five
 * days. Its two commands push calendar picker pages whose selectable window runs 30 days either
 * side of DateTime. UpdateAsync takes either a single DateTime or a (DateTime?, DateTime?) tuple
 * and writes the values back into the bound properties; any other parameter is ignored.
 */
using FenteVel.Mobile.Common.DateTimePicker;
using FenteVel.Mobile.Common.DateTimePicker.Calendar;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace FenteVel.Mobile.Common.Debug
{
    /// <summary>
    /// Class representing the debug page used to try the date time pickers
    /// </summary>
    public class DateTimePickerElementsPageViewModel : PageViewModelBase
    {
        #region Members

        private readonly INavigationViewService _navigationViewService;
        private DateTime _dateTime;
        private DateTime _endDateTime;

        private DateTime _startDateTime;

        #endregion

        #region Properties

        public DateTime DateTime { get => _dateTime; set => SetProperty(ref _dateTime, value); }

        public DateTime EndDateTime { get => _endDateTime; set => SetProperty(ref _endDateTime, value); }

        public ICommand SelectDateTimeCommand { get; }

        public ICommand SelectRangeDateTimeCommand { get; }

        public DateTime StartDateTime { get => _startDateTime; set => SetProperty(ref _startDateTime, value); }

        public DateTimePickerElementsPageViewModel(INavigationViewService navigationViewService)
            : base(startCommandMode: CommandMode.Async, resumeCommandMode: CommandMode.Async, true)
        {
            _navigationViewService = navigationViewService;

            SelectDateTimeCommand = CommandFactory.CreateCommand(SelectDateTimeAsync, rejectionMode: CommandMode.AllExecutionsBackground);
            SelectRangeDateTimeCommand = CommandFactory.CreateCommand<DateSelectionType>(SelectRangeDateTimeAsync, rejectionMode: CommandMode.AllExecutionsBackground);

            DateTime = DateTime.Now;
            StartDateTime = DateTime.Now;
            // The range starts five days wide: if now is 10:00 on the 1st, StartDateTime is 10:00
            // on the 1st and EndDateTime is 10:00 on the 6th.
            EndDateTime = DateTime.Now.AddDays(5);
        }

        #endregion

        protected override Task UpdateAsync(object parameter)
        {
            if (parameter is DateTime time)
            {
                DateTime = time;
            }
            else if (parameter is ValueTuple<DateTime?, DateTime?> dates)
            {
                // Only non-null halves overwrite, so a tuple of (date, null) changes StartDateTime
                // and keeps the earlier EndDateTime.
                if (dates.Item1 != null) StartDateTime = dates.Item1.GetValueOrDefault();

                if (dates.Item2 != null) EndDateTime = dates.Item2.GetValueOrDefault();
            }

            return Task.CompletedTask;
        }

        #region Private methods

        private Task SelectDateTimeAsync()
        {
            // The bounds come from DateTime itself: with DateTime on the 15th, the picker allows
            // the 30 days before through the 30 days after, centred on the current choice.
            return _navigationViewService.NewPushAsync("CalendarDateTimePicker", new CalendarSingleParameter(DateTime.AddDays(-30), DateTime.AddDays(30), DateTime));
        }

        private Task SelectRangeDateTimeAsync(DateSelectionType selectionType)
        {
            // The window is centred on DateTime, not on the range, so StartDateTime or EndDateTime
            // can lie outside the bounds passed here.
            return _navigationViewService.NewPushAsync("CalendarDateTimeRangePicker", new CalendarTimePickerRangeParameter(DateTime.AddDays(-30), DateTime.AddDays(30), selectionType, StartDateTime, EndDateTime));
        }
        #endregion
    }
}
