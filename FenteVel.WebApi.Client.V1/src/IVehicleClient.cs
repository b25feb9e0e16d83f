/*
 * Declares the vehicle calls. These cover reading vehicles and their housing state; listing
 * vehicles and geolocations by parking, organization, booking or ids; remote door, immobilizer and
 * geolocation commands; monitoring and battery lists; search; export; import; and fault-code
 * search. Most members can be cancelled through an optional nullable token, but
 * ListVehicleFromIds, Import and both fault-code searches take none.
 */
using FenteVel.BusinessObject;
using TalraLor.BusinessObject;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface IVehicleClient : DaldeZo.Library.WebApi.Client.IBaseClient
    {
        Task<Vehicle> GetVehicle(Guid vehicleId, CancellationToken? cancellationToken = default);
        Task<Housing> GetHousing(Guid vehicleId, CancellationToken? cancellationToken = default);
        Task<List<VehicleBase>> ListFromParking(Guid parkingId, CancellationToken? cancellationToken = default);
        /// <summary>
        /// Takes no cancellation token, unlike ListFromParking above.
        /// </summary>
        Task<List<VehicleBase>> ListVehicleFromIds(List<Guid> vehicleIds);
        Task<List<VehicleCustomerGeolocation>> ListForGeolocationFromParking(VehicleSearchParameter searchParameter, CancellationToken? cancellationToken = default);
        Task<List<HousingInformation>> ListBatteryVoltage(Guid vehicleId, CancellationToken? cancellationToken = default);
        Task<Vehicle> GetVehicleFromRegistrationId(int registrationId, bool isDeleted, CancellationToken? cancellationToken = default);
        /// <summary>
        /// The pair holds a Guid key and a short value; short is the type the site client uses for
        /// customer ids.
        /// </summary>
        Task<KeyValuePair<Guid, short>> GetVehicleIdAndCustomerIdFromRegistrationId(int registrationId, CancellationToken? cancellationToken = default);
        /// <summary>
        /// The housing reads return a nullable bool, so null is a third outcome besides true and
        /// false that callers must handle.
        /// </summary>
        Task<bool?> GetHousingVehicleIsDoorLocked(Guid vehicleId, CancellationToken? cancellationToken = default);
        Task<bool?> GetHousingVehicleImmobilizerEnable(Guid vehicleId, CancellationToken? cancellationToken = default);
        Task<string> GetHousingVehicleBluetoothIdentifier(Guid vehicleId, CancellationToken? cancellationToken = default);
        Task<BookingParameterGeolocation> GetHousingGeolocation(Guid vehicleId, CancellationToken? cancellationToken = default);
        /// <summary>
        /// The door and immobilizer commands return a bare Task, so no outcome is reported through
        /// a result value.
        /// </summary>
        Task OpenVehicleDoor(Guid vehicleId, CancellationToken? cancellationToken = default);
        Task CloseVehicleDoor(Guid vehicleId, CancellationToken? cancellationToken = default);
        Task EnableVehicleImmobilizer(Guid vehicleId, CancellationToken? cancellationToken = default);
        Task DisableVehicleImmobilizer(Guid vehicleId, CancellationToken? cancellationToken = default);
        Task RequestGeolocation(Guid vehicleId, CancellationToken? cancellationToken = default);
        Task WhatsNew(Guid vehicleId, CancellationToken? cancellationToken = default);
        /// <summary>
        /// The cooldown is returned as a TimeSpan and is read separately from the WhatsNew command
        /// above.
        /// </summary>
        Task<TimeSpan> GetWhatsNewCooldown(Guid vehicleId, CancellationToken? cancellationToken = default);
        /// <summary>
        /// ListHaulLaw and ListVehicleMonitoring page with skip and take and return the page as a
        /// string.
        /// </summary>
        Task<string> ListHaulLaw(int skip, int take, CancellationToken? cancellationToken = default);
        Task<string> GetHistory(Guid vehicleId, CancellationToken? cancellationToken = default);
        Task<List<short>> CountActivVehicleAndVehicles(CancellationToken? cancellationToken = default);
        Task<Vehicle> CreateOrUpdate(Vehicle itemToCreateOrUpdate, CancellationToken? cancellationToken = default);
        Task Delete(Guid vehicleId, CancellationToken? cancellationToken = default);
        Task<string> SearchAsString(VehicleSearchParameter vehicleSearchParameter, CancellationToken? cancellationToken = default);
        /// <summary>
        /// isElectric defaults to null, so callers can omit it; isCarpooling and personId in the
        /// geolocation calls below default to null in the same way.
        /// </summary>
        Task<string> ListVehicleMonitoring(int skip, int take, bool? isElectric = null, CancellationToken? cancellationToken = default);
        Task<VehicleCustomerGeolocation> GetVehicleCustomerGeolocationFromVehicleId(Guid vehicleId, CancellationToken? cancellationToken = default);
        Task<string> ListLowBatteryVoltage(VehicleSearchParameter vehicleSearchParameter, CancellationToken? cancellationToken = default);
        /// <summary>
        /// ListFromOrganizations and ListFromOrganization differ by one letter and take the same
        /// VehicleSearchParameter.
        /// </summary>
        Task<List<VehicleCustomerGeolocation>> ListFromOrganizations(VehicleSearchParameter searchParameter, CancellationToken? cancellationToken = default);
        Task<List<VehicleCustomerGeolocation>> ListFromOrganization(VehicleSearchParameter searchParameter, CancellationToken? cancellationToken = default);
        Task<string> CountLowBatteryVoltage(CancellationToken? cancellationToken = default);
        /// <summary>
        /// take defaults to 5, so a call given only the search value asks for five Guid and string
        /// pairs.
        /// </summary>
        Task<List<KeyValuePair<Guid, string>>> SearchFromValue(string searchValue, int take = 5, CancellationToken? cancellationToken = default);
        Task<Vehicle> EnableVehicle(Vehicle itemToUpdate, CancellationToken? cancellationToken = default);
        Task<List<VehicleBase>> ListFromRegistrationId(List<int> listId, CancellationToken? cancellationToken = default);
        Task<List<VehicleBookingGeolocation>> ListGeolocationByBookingInProgressOrConfirmed(bool? isCarpooling = null, CancellationToken? cancellationToken = default);
        Task<List<VehicleBookingGeolocation>> ListGeolocationByListId(List<Guid> vehicleIds, CancellationToken? cancellationToken = default);
        /// <summary>
        /// Both exports return the bytes, content type and file name in a named tuple.
        /// </summary>
        Task<(byte[] content, string contentType, string fileName)> Export(VehicleSearchParameter vehicleSearchParameter, CancellationToken? cancellationToken = default);
        Task<(byte[] content, string contentType, string fileName)> ExportInterventions(VehicleSearchParameter vehicleSearchParameter, CancellationToken? cancellationToken = default);
        Task<List<VehicleBookingGeolocation>> ListGeolocationCarpooling(Guid? personId = null, CancellationToken? cancellationToken = default);
        /// <summary>
        /// Returns void rather than a Task and takes no token, so there is nothing to await or
        /// cancel.
        /// </summary>
        void Import(byte[] fileToImport);
        /// <summary>
        /// The result pairs an int as Key with the list of FaultCode as Value.
        /// SearchFaultCodeAsString below takes the same parameter and returns a string instead.
        /// </summary>
        Task<KeyValuePair<int, List<FaultCode>>> SearchFaultCode(FaultCodeSearchParameter faultCodeSearchParameter);
        Task<string> SearchFaultCodeAsString(FaultCodeSearchParameter faultCodeSearchParameter);
    }
}
