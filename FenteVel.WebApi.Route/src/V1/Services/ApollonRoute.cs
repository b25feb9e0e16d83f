namespace FenteVel.WebApi.Route.V1.Services
{
    /// <summary>
    /// Routes for the Apollon Controller.
    /// </summary>
    public static class ApollonRoute
    {
        /// <summary>
        /// Route Prefix for the Apollon Controller.
        /// </summary>
        public const string RoutePrefix = "V1/ApollonRoute";

        /// <summary>
        /// GetVehicleFromRegistrationId merhod.
        /// </summary>
        public const string GetVehicleFromRegistrationId = nameof(GetVehicleFromRegistrationId);

        /// <summary>
        /// GetOrganizationFromIdList method.
        /// </summary>
        public const string GetOrganizationFromIdList = nameof(GetOrganizationFromIdList);
        /// <summary>
        /// ListRegistrationIdsWithContract method
        /// </summary>
        public const string ListRegistrationIdsWithContract = nameof(ListRegistrationIdsWithContract);

        /// <summary>
        /// GetRateTypeNameByIds method.
        /// </summary>
        public const string GetRateTypeNameByIds = nameof(GetRateTypeNameByIds);

        /// <summary>
        /// Recupérer une liste d'Id Organisation et un tableau d'Id de parkings lorsqu'on a une liste de valeurs de CustomerId  attendue, 
        /// La méthode récupère toutes les organizations qui correspondent aux CustomerId reçus avec les parkings pour chaque organisation.
        /// </summary>
        public const string ListOrganizationAndParkingIdsForCustomers = nameof(ListOrganizationAndParkingIdsForCustomers);
    }
}
