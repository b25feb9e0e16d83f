/*
 * Popup view model that asks the user to confirm cancelling an assisted driver's booking. It
 * exposes the driver for display. The cancel command runs the base default cancel, and
 * CancelBookingCommand runs the base default validate, which gives the two outcomes the popup
 * reports.
 */
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using System.Windows.Input;
using FenteVel.BusinessObject;

namespace FenteVel.Mobile.Features.Bookings.Assistant
{
    public class CancelAssistedBookingPopupViewModel : PopupViewModelBase
    {
        #region Constructors

        public CancelAssistedBookingPopupViewModel(IDialogViewService dialogViewService, PersonBase assistedDriver) : base(dialogViewService)
        {
            CancelCommand = CommandFactory.CreateCommand(DefaultCancelAsync);
            CancelBookingCommand = CommandFactory.CreateCommand(DefaultValidateAsync);

            AssistedDriver = assistedDriver;
        }

        #endregion Constructors

        #region Properties

        public PersonBase AssistedDriver { get; }

        public ICommand CancelBookingCommand { get; set; }

        #endregion Properties


    }
}
