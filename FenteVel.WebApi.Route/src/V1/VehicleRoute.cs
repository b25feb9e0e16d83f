namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// Routes for Vehicle Controller.
    /// </summary>
    public static class VehicleRoute
    {
        /// <summary>
        /// Route Prefix for Vehicle Controller.
        /// </summary>
        public const string RoutePrefix = "V1/Vehicle";

        /// <summary>
        /// GetVehicle method.
        /// </summary>
        public const string GetVehicle = "GetVehicle";

        /// <summary>
        /// GetHousing method.
        /// </summary>
        public const string GetHousing = "GetHousing";

        /// <summary>
        /// ListBatteryVoltage method.
        /// </summary>
        public const string ListBatteryVoltage = "ListBatteryVoltage";

        /// <summary>
        ///  GetVehicleFromRegistrationId method.
        /// </summary>
        public const string GetVehicleFromRegistrationId = "GetVehicleFromRegistrationId";

        /// <summary>
        /// GetVehicleIdAndCustomerIdFromRegistrationId method.
        /// </summary>
        public const string GetVehicleIdAndCustomerIdFromRegistrationId = "GetVehicleIdAndCustomerIdFromRegistrationId";

        /// <summary>
        /// OpenVehicleDoor method.
        /// </summary>
        public const string OpenVehicleDoor = "OpenVehicleDoor";

        /// <summary>
        /// CloseVehicleDoor method.
        /// </summary>
        public const string CloseVehicleDoor = "CloseVehicleDoor";

        /// <summary>
        /// EnableVehicleImmobilizer method.
        /// </summary>
        public const string EnableVehicleImmobilizer = "EnableVehicleImmobilizer";

        /// <summary>
        /// DisableVehicleImmobilizer method.
        /// </summary>
        public const string DisableVehicleImmobilizer = "DisableVehicleImmobilizer";

        /// <summary>
        /// RequestGeolocation method.
        /// </summary>
        public const string RequestGeolocation = "RequestGeolocation";

        /// <summary>
        /// WhatsNew method.
        /// </summary>
        public const string WhatsNew = "WhatsNew";

        /// <summary>
        /// GetWhatsNewCooldown method.
        /// </summary>
        public const string GetWhatsNewCooldown = "GetWhatsNewCooldown";

        /// <summary>
        /// GetHousingVehicleIsDoorLocked method.
        /// </summary>
        public const string GetHousingVehicleIsDoorLocked = "GetHousingVehicleIsDoorLocked";

        /// <summary>
        /// GetHousingVehicleImmobilizerEnable method.
        /// </summary>
        public const string GetHousingVehicleImmobilizerEnable = "GetHousingVehicleImmobilizerEnable";

        /// <summary>
        /// GetHousingVehicleBluetoothIdentifier method.
        /// </summary>
        public const string GetHousingVehicleBluetoothIdentifier = "GetHousingVehicleBluetoothIdentifier";

        /// <summary>
        /// GetHousingGeolocation method.
        /// </summary>
        public const string GetHousingGeolocation = "GetHousingGeolocation";

        /// <summary>
        /// GetHistory method.
        /// </summary>
        public const string GetHistory = "GetHistory";

        /// <summary>
        /// List method.
        /// </summary>
        public const string List = "List";

        /// <summary>
        /// ListFromParking method.
        /// </summary>
        public const string ListFromParking = "ListFromParking";

        /// <summary>
        /// ListVehicleFromIds method.
        /// </summary>
        public const string ListVehicleFromIds = "ListVehicleFromIds";
        /// <summary>
        /// CreateOrUpdate method.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// Delete method.
        /// </summary>
        public const string Delete = "Delete";

        /// <summary>
        /// Search method.
        /// </summary>
        public const string Search = "Search";

        /// <summary>
        /// ListVehicleMonitoring method.
        /// </summary>
        public const string ListVehicleMonitoring = "ListVehicleMonitoring";

        /// <summary>
        /// ListLowBatteryVoltage method.
        /// </summary>
        public const string ListLowBatteryVoltage = "ListLowBatteryVoltage";

        /// <summary>
        /// ListFromOrganizations method.
        /// </summary>
        public const string ListFromOrganizations = "ListFromOrganizations";

        /// <summary>
        /// ListFromOrganization method.
        /// </summary>
        public const string ListFromOrganization = "ListFromOrganization";

        /// <summary>
        /// CountLowBatteryVoltage method.
        /// </summary>
        public const string CountLowBatteryVoltage = "CountLowBatteryVoltage";

        /// <summary>
        /// CountActivVehicleAndVehicles method.
        /// </summary>
        public const string CountActivVehicleAndVehicles = "CountActivVehicleAndVehicles";
        /// <summary>
        /// "ListHaulLaw"
        /// </summary>
        public const string ListHaulLaw = "ListHaulLaw";
        /// <summary>
        /// SearchFromValue
        /// </summary>
        public const string SearchFromValue = "SearchFromValue";
        /// <summary>
        /// EnableVehicle
        /// </summary>
        public const string EnableVehicle = "EnableVehicle";
        /// <summary>
        /// "ListForGeolocationFromParking"
        /// </summary>
        public const string ListForGeolocationFromParking = "ListForGeolocationFromParking";
        /// <summary>
        /// ListFromRegistrationId
        /// </summary>
        public const string ListFromRegistrationId = "ListFromRegistrationId";

        /// <summary>
        /// "GetVehicleCustomerGeolocationFromVehicleId"
        /// </summary>
        public const string GetVehicleCustomerGeolocationFromVehicleId = "GetVehicleCustomerGeolocationFromVehicleId";


        /// <summary>
        /// ListParkingHistoryForVehicleAsString
        /// </summary>
        public const string ListParkingHistoryForVehicleAsString = "ListParkingHistoryForVehicleAsString";


        /// <summary>
        /// ListGeolocationByBookingInProgressOrConfirmed
        /// </summary>
        public const string ListGeolocationByBookingInProgressOrConfirmed = "ListGeolocationByBookingInProgressOrConfirmed";

        /// <summary>
        /// ListGeolocationByListId
        /// </summary>
        public const string ListGeolocationByListId = "ListGeolocationByListId";

        /// <summary>
        /// Export Method
        /// </summary>
        public const string Export = "Export";

        /// <summary>
        /// ListGeolocationCarpooling
        /// </summary>
        public const string ListGeolocationCarpooling = "ListGeolocationCarpooling";
        /// <summary>
        /// Export Interventions Method
        /// </summary>
        public const string ExportInterventions = "ExportInterventions";

        /// <summary>
        /// Import
        /// </summary>
        public const string Import = "Import";

      
        /// <summary>
        /// Search Fault Code
        /// </summary>
        public const string SearchFaultCode = "SearchFaultCode";

        /// <summary>
        /// Search Fault Code As String
        /// </summary>
        public const string SearchFaultCodeAsString = "SearchFaultCodeAsString";
    }
}
