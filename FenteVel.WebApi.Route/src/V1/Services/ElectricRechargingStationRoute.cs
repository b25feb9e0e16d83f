namespace FenteVel.WebApi.Route.V1.Services
{
    /// <summary>
    /// Route For Electric RechargingStation Controller.
    /// </summary>
    public static class ElectricRechargingStationRoute
    {
        /// <summary>
        /// Route Prefix ForElectric  RechargingStation Controller.
        /// </summary>
        public const string RoutePrefix = "V1/Services/ElectricRechargingStation";

        /// <summary>
        /// CreateList Method
        /// </summary>
        public const string CreateList = "CreateList";


        /// <summary>
        /// UpdateList Method
        /// </summary>
        public const string UpdateList = "UpdateList";

        /// <summary>
        /// RemoveList Method
        /// </summary>
        public const string RemoveList = "RemoveList";

        /// <summary>
        /// CreateListWithExistingLocation Method
        /// </summary>
        public const string CreateListWithExistingLocation = "CreateListWithExistingLocation";
    }
}
