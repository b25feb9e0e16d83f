/*
 * Base view model for carpool booking creation pages, usable only through derived classes since
 * its constructor is protected. The constructor copies the start date and seat count from the
 * manager's current create parameter, so later changes to that parameter are not reflected. The
 * seat count is fixed from then on, while derived classes set the locations and can reset the
 * date.
 */
using System;
using FenteVel.Mobile.Features.NewBooking.LocationSelection;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Features.Carpooling.CarpoolSearch
{
    public class CarpoolBookingCreationPageViewModel : CarpoolPathViewModelBase
    {
        protected CarpoolBookingCreationPageViewModel(INewCarpoolBookingManager newCarpoolBookingManager,
            INewBookingManager newBookingManager,
            INavigationViewService navigationViewService, IDialogViewService dialogViewService) : base(newCarpoolBookingManager, newBookingManager, navigationViewService,
            dialogViewService)
        {
            StartDate = newCarpoolBookingManager.CurrentCarpoolBookingCreateParameter.StartDate;
            SeatsNumber = newCarpoolBookingManager.CurrentCarpoolBookingCreateParameter.Seats;
        }

        public FenteVelLocationViewModel ArrivalLocation { get; protected set; }

        public FenteVelLocationViewModel DepartureLocation { get; protected set; }

        public int SeatsNumber { get; }

        public DateTime StartDate { get; protected set; }
    }
}
