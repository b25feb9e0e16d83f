using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Carpooling
{
    /// <summary>
    /// One carpool request of the user: the ride asked for and the passenger's answer.
    /// </summary>
    public class CarpoolRequestCellViewModel : CellViewModelBase<CarpoolingBooking>
    {
        public CarpoolRequestCellViewModel(CarpoolingBooking data) : base(data)
        {
        }

        /// <summary>
        /// A request can be cancelled while the ride is to come and the request still stands.
        /// </summary>
        public bool CanCancelCarpoolRequest => Data.BookingStatus is BookingStatus.NotConfirmed or BookingStatus.Confirmed
                                               && Data.Passenger?.Status is PassengerStatus.PendingValidation or PassengerStatus.Accepted;
    }
}
