/*
 * Declares the state-creating manager that builds a new booking step by step. Callers fill its
 * settable fields and call its Set methods for location, stops, vehicle, contract, rate and
 * assisted driver. They check dates and the licence requirement, then confirm creation to get the
 * Booking, or delete it or clean up. Most values are read-only properties changed only through a
 * matching Set method.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Mathematics;

namespace FenteVel.Mobile.Managers
{
    public interface INewBookingManager : IStateCreatorManager<Booking>
    {
        /// <summary>
        /// Récupère le nom du center d'activité dans la transaction de création de réservation.
        /// </summary>
        string ActivityCenter { get; set; }

        /// <summary>
        /// Récupère le chauffeur assisté.
        /// </summary>
        PersonBase AssistedDriver { get; }

        /// <summary>
        /// Récupère le message d'avertissement atypique de la réservation actuelle s'il existe.
        /// </summary>
        string AtypicalMessage { get; }
        BookingCreateParameter BookingCreateParameter { get; }
        string Comment { get; set; }
        ContractBase? Contract { get; }
        /// <summary>
        /// Nullable: SetEstimatedDistance accepts null, while SetEstimatedDistanceAsync takes a
        /// departure and an arrival location instead of a distance value.
        /// </summary>
        Distance? EstimatedDistance { get; }
        bool HasCarpoolingOptions { get; }
        bool HasValidDriverLicence { get; set; }
        FenteVelLocation? IntermediateDestination { get; }
        bool IsAtypical { get; }
        /// <summary>
        /// Nullable bool, so an unanswered choice stays apart from an explicit yes or no.
        /// </summary>
        bool? IsCarpooling { get; set; }
        List<FenteVelLocation> ListDestinationLocations { get; }
        List<FenteVelLocation> ListLocations { get; }
        FenteVelLocation? Location { get; }
        List<string>? PassengersEmails { get; set; }
        RateCategory? RateCategory { get; }
        RateType? RateType { get; }
        string Reason { get; set; }
        DateTime? ReturnDate { get; set; }
        BookingVehicle Vehicle { get; }

        /// <summary>
        /// Asynchronous check that pairs with SendAlternativeOptionRequest below.
        /// </summary>
        Task<bool> CanSendAlternativeOptionRequest();

        /// <summary>
        /// returnDate is optional and defaults to null; the result is a BookingCreateParameter for
        /// the given rate type and theoretical start and end dates.
        /// </summary>
        Task<BookingCreateParameter> CheckDateAsync( RateType rateType, DateTime theoreticalStartDate, DateTime theoreticalEndDate, DateTime? returnDate = null );

        void CleanUp();

        Task<Booking> ConfirmCreationAsync();

        Task CreateVehiclePlanningAlert();

        Task DeleteBookingAsync();

        /// <summary>
        /// Synchronous, unlike most lookups here: it returns a contract from a parking with no
        /// awaited call.
        /// </summary>
        ContractBase GetDefaultContractFromParking( Parking parking );

        Task<DriverLicenseRequiredForBooking> GetSelectedContractDriverLicenseRequiredForBookingStatusAsync();

        Task<List<BookingVehicle>> GetVehiclesAsync();

        bool IsAssistingNewBooking();

        bool NewBookingStartsInLessThanOneHour();

        Task SendAlternativeOptionRequest();

        Task SetAssistedDriver( PersonBase assistedDriver );

        void SetContract( ContractBase contract );

        void SetEstimatedDistance( Distance? distance );
        Task SetEstimatedDistanceAsync( FenteVelLocation departureParking, FenteVelLocation arrivalFenteVelLocation );

        /// <summary>
        /// Accepts null, so an intermediate stop can be removed as well as set.
        /// </summary>
        void SetIntermediateLocation( FenteVelLocation? intermediateParking );

        /// <summary>
        /// Accepts null, like SetIntermediateLocation.
        /// </summary>
        void SetLocation( FenteVelLocation? departureLocation);

        void SetRateCategory( RateCategory rateCategory );

        void SetRateType( RateType rateType );

        void SetVehicle( BookingVehicle vehicle );
    }
}
