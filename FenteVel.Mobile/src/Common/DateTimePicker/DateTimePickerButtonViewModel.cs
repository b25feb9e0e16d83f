/*
 * Holds the nullable date-time behind one start or end button, together with a selection flag and
 * a formatted description. Its view state comes from the SelectionType base, which the range page
 * sets to Selected or Unselected.
 */
using FenteVel.Mobile.Common.DateTimePicker.Calendar;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.NewViewModel;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

#nullable enable

namespace FenteVel.Mobile.Common.DateTimePicker
{
    public class DateTimePickerButtonViewModel : ViewModelBase<SelectionType>
    {
        #region Fields

        private bool _isSelectionEnabled = true;
        private DateTime? _dateTime;

        #endregion Fields

        #region Properties

        public ICommand? Command { get; set; }

        public DateTime? DateTime
        {
            get => _dateTime;
            set
            {
                // The description changes only when SetProperty reports a new value, so the
                // formatted text refreshes together with DateTime.
                if (SetProperty(ref _dateTime, value))
                {
                    OnPropertyChanged(nameof(DateTimeDescription));
                }
            }
        }

        /// <summary>
        /// The "g" format gives the current culture's short date plus short time, and the result is
        /// null when no value is set.
        /// </summary>
        public string? DateTimeDescription => DateTime?.ToString("g");

        public bool IsSelectionEnabled
        {
            get => _isSelectionEnabled;
            set => SetProperty(ref _isSelectionEnabled, value);
        }

        #endregion Properties

        #region Methods

        public void ChangeDate(DateTime date)
        {
            DateTime = DateTime.ChangeDate(date);
        }

        public void ChangeTime(TimeSpan time)
        {
            // The null-conditional call means a time change leaves DateTime null when no date has
            // been set yet.
            DateTime = DateTime?.ChangeTime(time);
        }

        protected override Task InitializeAsync(object parameter)
        {
            // Only the DateTime of the DateSelectorParameter is read here.
            var dateSelectorParameterParameter = (DateSelectorParameter)parameter;
            DateTime = dateSelectorParameterParameter.DateTime;

            return Task.CompletedTask;
        }

        #endregion Methods
    }
}
