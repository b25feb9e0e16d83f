/*
 * Drives the return-date step of a new booking. The constructor sets the title, the instruction
 * texts and the progress, and makes closing run the cancel-booking command. Validation asks the
 * booking manager to check the selected date against the booking's start and end dates. Only when
 * that check does not stop it does it store the date on the manager and pop the page.
 */
using FenteVel.Mobile.Common.DateTimePicker;
using FenteVel.Mobile.Common.DateTimePicker.DatePicker;
using FenteVel.Mobile.Common.DateTimePicker.TimePicker;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Navigation;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Features.NewBooking.NewBookingReturnDate
{
    public class NewBookingReturnDateTimePickerPageViewModel : DateTimePickerPageViewModelBase
    {
        private readonly INewBookingManager _newBookingManager;

        public NewBookingReturnDateTimePickerPageViewModel(INewBookingManager newBookingManager, INavigationViewService navigationViewService, IDialogViewService dialogViewService, CancelNewBookingViewModel cancelNewBookingViewModel, DatePickerViewModel datePickerViewModel, TimePickerViewModel timePickerViewModel) 
            : base(navigationViewService, dialogViewService, datePickerViewModel, timePickerViewModel)
        {
            _newBookingManager = newBookingManager;
            AddSubViewModel(cancelNewBookingViewModel);
            CloseCommand = cancelNewBookingViewModel.CancelBookingCommand;
            Title = NewBookingResources.NewBookingTitle;
            Progression = 1d;
            Instruction = NewBookingResources.ReturnDate_Instruction;
            InstructionDescription = NewBookingResources.ReturnDate_InstructionDescription;
        }

        protected override async Task ValidateCoreAsync()
        {
            var startDate = _newBookingManager.State.Value.TheoreticalStartDateLocal;
            var endDate = _newBookingManager.State.Value.TheoreticalEndDateLocal;

            var checkDateResponse = await _newBookingManager.CheckDateAsync(_newBookingManager.RateType, startDate, endDate, SelectedDateTime);

            // A true result ends validation here, so the return date is not stored and the page
            // stays open; a null check response passes a null ReturnDate.
            if (await CheckReturnDateValidityAsync(checkDateResponse?.ReturnDate, endDate, startDate))
            {
                return;
            }
            
            _newBookingManager.ReturnDate = SelectedDateTime;
            await NavigationViewService.PopAnyAsync();
        }
    }
}
