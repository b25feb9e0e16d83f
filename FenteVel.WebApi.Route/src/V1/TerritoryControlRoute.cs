namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// Routes for the TerritoryControl Controller.
    /// </summary>
    public static class TerritoryControlRoute
    {
        /// <summary>
        /// Route Prefix for the TerritoryControl Controller.
        /// </summary>
        public const string RoutePrefix = "V1/TerritoryControl";
        /// <summary>
        /// CreateOrUpdate method.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";
        /// <summary>
        /// GetTerritoryControl method.
        /// </summary>
        public const string GetTerritoryControl = "GetTerritoryControl";
        /// <summary>
        /// List method.
        /// </summary>
        public const string List = "List";
        /// <summary>
        /// Delete method.
        /// </summary>
        public const string Delete = "Delete";
    }
}
