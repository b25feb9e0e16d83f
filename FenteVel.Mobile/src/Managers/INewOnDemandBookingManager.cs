/*
 * Declares the state-creating manager for on-demand bookings. Callers set location, vehicle,
 * reason, comment and passenger emails, and fetch reason types. They then confirm creation to get
 * a Booking, or delete it. IsOnDemandEnabled is a synchronous check.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Mathematics;

namespace FenteVel.Mobile.Managers
{
    public interface INewOnDemandBookingManager : IStateCreatorManager<Booking>
    {
        string ActivityCenter { get; set; }
        string Comment { get; set; }

        GeographicalLocation GeographicalLocation { get; set; }

        bool HasCarpoolingOptions { get; }
        bool HasValidDriverLicence { get; set; }

        List<string>? PassengersEmails { get; set; }

        string Reason { get; set; }

        BookingVehicle Vehicle { get; set; }

        /// <summary>
        /// Read-only list of OnDemandBookingVehicle, while the settable Vehicle above is a
        /// BookingVehicle.
        /// </summary>
        List<OnDemandBookingVehicle> Vehicles { get; }

        Task<Booking> ConfirmCreationAsync();

        Task DeleteBookingAsync();

        Task<List<OrganizationReason>> GetReasonsTypesAsync();

        bool IsOnDemandEnabled();

        /// <summary>
        /// Un/des véhicule(s) a/ont changé ou bien le manager a changé d'état
        /// </summary>
        event Action VehiclesChanged;
    }
}
