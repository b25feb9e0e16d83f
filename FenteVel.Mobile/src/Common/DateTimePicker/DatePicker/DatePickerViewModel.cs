/*
 * Presents every day from the parameter's minimum to its maximum date as a list and keeps one of
 * them selected. Every change to SelectedDate goes through its setter, whether it comes from
 * ChangeDate, the previous and next commands or initialization. The setter raises the change and
 * recomputes whether previous and next are enabled at the list ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Common.DateTimePicker.DatePicker
{
    public class DatePickerViewModel : ViewModelBase
    {
        private List<DateCellObservable> _dates;
        private bool _isNextEnabled;
        private bool _isPreviousEnabled;
        private DateCellObservable _selectedDate;

        public DatePickerViewModel() : base(CommandMode.Enabled, CommandMode.Enabled, true)
        {
            // Both commands reuse SelectDate, stepping one day in either direction.
            SelectPreviousCommand = CommandFactory.CreateCommand(() => SelectDate(-1), CommandMode.Default, true);
            SelectNextCommand = CommandFactory.CreateCommand(() => SelectDate(1), CommandMode.Default, true);
        }

        public List<DateCellObservable> Dates
        {
            get => _dates;
            private set => SetProperty(ref _dates, value);
        }

        public bool IsNextEnabled
        {
            get => _isNextEnabled;
            set => SetProperty(ref _isNextEnabled, value);
        }

        public bool IsPreviousEnabled
        {
            get => _isPreviousEnabled;
            set => SetProperty(ref _isPreviousEnabled, value);
        }

        public DateCellObservable SelectedDate
        {
            get => _selectedDate;
            set
            {
                // Skipping an identical value avoids re-raising the change and recomputing the end
                // flags.
                if (_selectedDate == value)
                {
                    return;
                }

                _selectedDate = value;
                OnSelectionChanged();
            }
        }

        public ICommand SelectNextCommand { get; }
        public ICommand SelectPreviousCommand { get; }

        public void ChangeDate(DateTime newDate)
        {
            // Matches by date part; First throws InvalidOperationException when the date lies
            // outside the list.
            SelectedDate = Dates.First(dc => dc.Date.Date == newDate.Date);
        }

        protected override Task InitializeAsync(object parameter)
        {
            // The parameter must be a DateTimePickerParameter; its time parts are dropped when
            // building the list.
            var dateTimePickerParameter = (DateTimePickerParameter)parameter;

            var dates = new List<DateCellObservable>();
            DateCellObservable dateToSelect = null;
            // The range is inclusive on both ends, with one cell per day, so a minimum and maximum
            // on the same day give a single cell.
            for (DateTime date = dateTimePickerParameter.MinimumDate.Date;
                 date <= dateTimePickerParameter.MaximumDate.Date;
                 date = date.AddDays(1))
            {
                var dateCellObservable = Injector.GetInstance<DateCellObservable>(new object[] { date });
                dates.Add(dateCellObservable);
                if (dateTimePickerParameter.SelectedDateTime.HasValue &&
                    dateTimePickerParameter.SelectedDateTime.Value.Date == date.Date)
                {
                    dateToSelect = dateCellObservable;
                }
            }
            Dates = dates;
            // Without a matching preselected date nothing is selected, and the end flags keep
            // their defaults.
            if (dateToSelect != null)
            {
                SelectedDate = dateToSelect;
            }
            return Task.CompletedTask;
        }

        private void OnSelectionChanged()
        {
            OnPropertyChanged(nameof(SelectedDate));
            // These are reference comparisons with the first and last cells, so with a one-cell
            // list both flags become false.
            IsPreviousEnabled = Dates.First() != SelectedDate;
            IsNextEnabled = Dates.Last() != SelectedDate;
        }

        private void SelectDate(int step)
        {
            // Adding Count keeps the index non-negative before the modulo. With 5 dates, stepping
            // back from index 0 gives (5 + 0 − 1) % 5 = 4, the last one.
            SelectedDate = Dates[(Dates.Count + Dates.IndexOf(SelectedDate) + step) % Dates.Count];
        }
    }
}
