namespace FenteVel.WebApi.Route.V1.Services
{
    /// <summary>
    /// Routes for the Parking Controller.
    /// </summary>
    public static class ParkingRoute
    {
        /// <summary>
        /// Route Prefix for the Parking Controller.
        /// </summary>
        public const string RoutePrefix = "V1/Services/Parking";

        /// <summary>
        /// Get Method.
        /// </summary>
        public const string Get = nameof(Get);

        /// <summary>
        /// Get From Name method.
        /// </summary>
        public const string GetFromName = nameof(GetFromName);

        /// <summary>
        /// GetFromGeolocationAndName
        /// </summary>
        public const string GetFromGeolocationAndName = nameof(GetFromGeolocationAndName);

        /// <summary>
        /// List Method.
        /// </summary>
        public const string List = nameof(List);

        /// <summary>
        /// CreateOrUpdate Method.
        /// </summary>
        public const string CreateOrUpdate = nameof(CreateOrUpdate);
    }
}
