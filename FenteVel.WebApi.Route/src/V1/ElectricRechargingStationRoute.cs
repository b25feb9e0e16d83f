namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class define the route for the electric recharging station.
    /// </summary>
    public static class ElectricRechargingStationRoute
    {
        /// <summary>
        /// The prefix of the route,  <c>V1/ElectricRechargingStationRoute</c>
        /// </summary>
        public const string RoutePrefix = "V1/ElectricRechargingStationRoute";

        /// <summary>
        /// The route to get an electric station by Location Id
        /// </summary>
        public const string GetByLocationId = "GetByLocationId";
    }
}
