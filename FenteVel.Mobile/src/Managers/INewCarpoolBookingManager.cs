/*
 * Declares the state-creating manager for carpooling bookings. StartCreationAsync opens a flow in
 * a given path mode. Callers then set departure, destination and an optional assisted person, and
 * list carpooling bookings and select one. Passenger requests are updated or cancelled by
 * passenger id, and CarpoolRequestUpdated passes a CarpoolingBooking to its handlers.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Managers
{
    public interface INewCarpoolBookingManager : IStateCreatorManager<CarpoolingBooking>
    {
        PersonBase? AssistedPerson { get; set; }
        CarpoolingBookingCreateParameter? CurrentCarpoolBookingCreateParameter { get; }
        FenteVelLocation? DepartureLocation { get; set; }
        FenteVelLocation? DestinationLocation { get; set; }
        List<FenteVelLocation> ListLocations { get; }
        CarpoolingPathMode PathMode { get; }

        Task CancelPassengerRequest( Guid passengerId, string comment );

        Task<List<CarpoolingBooking>> GetBookingsForCarpoolingAsync();

        FenteVelLocation GetDefaultDepartureLocation();

        void SelectCarpoolBooking( CarpoolingBooking carpoolingBooking );

        /// <summary>
        /// Accepts null, like the settable AssistedPerson property.
        /// </summary>
        Task SetAssistedPerson( PersonBase? assistedPerson );

        Task StartCreationAsync( CarpoolingPathMode pathMode );

        Task UpdatePassengerRequest( Guid passengerId, string passengerComment, int seatsNumber );

        event EventHandler<CarpoolingBooking>? CarpoolRequestUpdated;
    }
}
