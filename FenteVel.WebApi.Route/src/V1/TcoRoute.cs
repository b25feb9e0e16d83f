namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// Route For Tco Controller.
    /// </summary>
    public static class TcoRoute
    {
        /// <summary>
        ///  Route Prefix For Tco Controller.
        /// </summary>
        public const string RoutePrefix = "V1/Tco";

        /// <summary>
        ///  GetFromVehicleId
        /// </summary>
        public const string GetFromVehicleId = "GetFromVehicleId";


        /// <summary>
        /// CreateOrUpdate
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";
    }
}
