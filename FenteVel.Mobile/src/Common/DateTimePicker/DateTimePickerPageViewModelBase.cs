/*
 * Abstract base for pages that pick a date-time from a separate date picker and time picker. It
 * keeps a non-nullable SelectedDateTime: initialization seeds it from the DateTimePickerParameter,
 * and child property changes then patch the time from the time picker and the date from the date
 * picker. Subclasses implement ValidateCoreAsync, which the exclusive validate command wraps with
 * the IsValidatingDate flag. Subclasses can also call CheckReturnDateValidityAsync to bound a
 * candidate return date, warn the user and push the adjusted value back into both pickers.
 */
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Common.DateTimePicker.DatePicker;
using FenteVel.Mobile.Common.DateTimePicker.TimePicker;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.i18n;

namespace FenteVel.Mobile.Common.DateTimePicker
{
    public abstract class DateTimePickerPageViewModelBase : PageViewModelBase, IDateTimePickerPageViewModel
    {
        protected DateTimePickerPageViewModelBase(INavigationViewService navigationViewService, IDialogViewService dialogViewService, DatePickerViewModel datePickerViewModel, TimePickerViewModel timePickerViewModel) : base()
        {
            NavigationViewService = navigationViewService;
            DialogViewService = dialogViewService;

            DatePickerViewModel = AddSubViewModel(datePickerViewModel);
            TimePickerViewModel = AddSubViewModel(timePickerViewModel);

            BackCommand = CommandFactory.CreateCommand(() => NavigationViewService.PopAnyAsync(null!)!);

            ValidateCommand = CommandFactory.CreateCommand(ValidateAsync, CommandMode.Exclusive);
        }

        public DatePickerViewModel DatePickerViewModel { get; }

        public string? Instruction { get; protected set; }

        public string? InstructionDescription { get; protected set; }

        public bool IsValidatingDate
        {
            get => _isValidatingDate;

            private set => SetProperty(ref _isValidatingDate, value);
        }

        public double Progression { get; protected set; }

        /// <summary>
        /// Stays at default(DateTime) when the parameter carries no selection, and the child
        /// patches are then applied onto that default.
        /// </summary>
        public DateTime SelectedDateTime { get; private set; }

        public TimePickerViewModel TimePickerViewModel { get; }

        public ICommand ValidateCommand { get; }

        protected IDialogViewService DialogViewService { get; }

        protected INavigationViewService NavigationViewService { get; }

        protected override Task InitializeAsync(object parameter)
        {
            var dateTimePickerParameter = (DateTimePickerParameter)parameter;
            if (dateTimePickerParameter.SelectedDateTime.HasValue)
            {
                SelectedDateTime = dateTimePickerParameter.SelectedDateTime.Value;
            }

            return Task.CompletedTask;
        }

        protected override async Task InitializeSubViewModelAsync(IViewModel subViewModel, object parameter)
        {
            var dateTimePickerParameter = (DateTimePickerParameter)parameter;
            if (ReferenceEquals(subViewModel, DatePickerViewModel))
            {
                // The date picker receives the whole parameter, including its bounds, while the
                // time picker receives only the nullable selection.
                await DatePickerViewModel.StartCommand!.ExecuteIfPossibleAsync(parameter);
            }
            else if (ReferenceEquals(subViewModel, TimePickerViewModel))
            {
                await TimePickerViewModel.StartCommand!.ExecuteIfPossibleAsync(dateTimePickerParameter.SelectedDateTime);
            }
            else
            {
                await base.InitializeSubViewModelAsync(subViewModel, parameter);
            }
        }

        /// <summary>
        /// Sets both children rather than SelectedDateTime directly, so that both pickers show the
        /// new value.
        /// </summary>
        protected void ChangeDateTime(DateTime dateTime)
        {
            DatePickerViewModel.ChangeDate(dateTime);
            TimePickerViewModel.ChangeTime(dateTime);
        }

        /// <summary>
        /// Note the parameter order: the end bound comes before the start bound. A null candidate
        /// falls back to the end bound and is then clamped into the window using the minute step.
        /// If the result equals SelectedDateTime, nothing is shown and false is returned.
        /// </summary>
        protected async Task<bool> CheckReturnDateValidityAsync(DateTime? checkDateReturnDate, DateTime theoreticalEndDate, DateTime theoreticalStartDate)
        {
            var calculatedReturnDate = checkDateReturnDate ?? theoreticalEndDate;
            calculatedReturnDate = calculatedReturnDate.Clamp(theoreticalStartDate, theoreticalEndDate, TimePicker.MinutesHelper.TimeSpanStep);
            if (calculatedReturnDate != SelectedDateTime)
            {
                // The popup is awaited first, so the pickers change only after the dialog call
                // completes, and true tells the caller that the value was adjusted.
                await DialogViewService.ShowPopupAsync<FenteVelPopupParameter>("Message", new FenteVelPopupParameter(AppResources.GlobalAttention, AppResources.Calendar_ComputedReturnDate, PopupType.Default, AppResources.GlobalErrorActionText));
                ChangeDateTime(calculatedReturnDate);

                return true;
            }

            return false;
        }

        protected abstract Task ValidateCoreAsync();

        private async Task ValidateAsync()
        {
            // The finally block resets the flag even when ValidateCoreAsync throws.
            try
            {
                IsValidatingDate = true;

                await ValidateCoreAsync();
            }
            finally
            {
                IsValidatingDate = false;
            }
        }

        protected override void OnSubViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(TimePickerViewModel.SelectedTime):
                    SelectedDateTime = SelectedDateTime.ChangeTime(TimePickerViewModel.SelectedTime);
                    break;

                case nameof(DatePickerViewModel.SelectedDate):
                    // SelectedDate is assumed non-null whenever its change is raised, and only its
                    // date part is kept.
                    SelectedDateTime = SelectedDateTime.ChangeDate(DatePickerViewModel.SelectedDate!.Date);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Backing field for IsValidatingDate.
        /// </summary>
        private bool _isValidatingDate;
    }
}
