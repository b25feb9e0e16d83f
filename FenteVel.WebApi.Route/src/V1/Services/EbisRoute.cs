namespace FenteVel.WebApi.Route.V1.Services
{
    /// <summary>
    /// Routes for the Ebis Controller.
    /// </summary>
    public static class EbisRoute
    {
        /// <summary>
        /// Route Prefix for the Ebis Controller.
        /// </summary>
        public const string RoutePrefix = "V1/Ebis";


        #region Méthode vue de Véhicule

        /// <summary>
        /// SetVehicleOutOfFleet method.
        /// </summary>
        public const string SetVehicleOutOfFleet = nameof(SetVehicleOutOfFleet);

        /// <summary>
        /// CreateOrUpdateVehicleSheet method.
        /// </summary>
        public const string CreateOrUpdateVehicleSheet = nameof(CreateOrUpdateVehicleSheet);

        /// <summary>
        /// EndVehicleIntervention method.
        /// </summary>
        public const string EndVehicleIntervention = nameof(EndVehicleIntervention);
        #endregion

        #region Méthode vue de Ebis


        /// <summary>
        /// ListBillingInformationByCustomerId method.
        /// </summary>
        public const string ListBillingInformationByCustomerId = nameof(ListBillingInformationByCustomerId);

        /// <summary>
        /// ListBillingParkingInformationByCustomerId
        /// </summary>
        public const string ListBillingParkingInformationByCustomerId = nameof(ListBillingParkingInformationByCustomerId);

        /// <summary>
        /// GetLocationId method.
        /// </summary>
        public const string GetLocationId = nameof(GetLocationId);

        /// <summary>
        /// DoVehicleHasAnHousing method.
        /// </summary>
        public const string DoVehicleHasAnHousing = nameof(DoVehicleHasAnHousing);

        /// <summary>
        /// VehicleSheetExist method.
        /// </summary>
        public const string VehicleSheetExist = nameof(VehicleSheetExist);

        /// <summary>
        /// GetOrganizationsFromRegistrationIds method.
        /// </summary>
        public const string GetOrganizationsFromRegistrationIds = nameof(GetOrganizationsFromRegistrationIds);

        /// <summary>
        /// List the method by vehicle connectivity statistic
        /// </summary>
        public const string ListUnconnectedVehicles = nameof(ListUnconnectedVehicles);

        /// <summary>
        /// CountKeyCabinetVehicles method.
        /// </summary>
        public const string CountKeyCabinetVehicles = nameof(CountKeyCabinetVehicles);

        /// <summary>
        /// ListParkingFromClient method
        /// </summary>
        public const string ListParkingFromClient = nameof(ListParkingFromClient);

        /// <summary>
        /// ListLocationWithOrganization method.
        /// </summary>
        public const string ListLocationWithOrganization = nameof(ListLocationWithOrganization);
        #endregion
    }
}
