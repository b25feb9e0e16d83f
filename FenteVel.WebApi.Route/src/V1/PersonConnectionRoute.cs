namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the PersonConnection
    /// </summary>
    /// <remarks>These functions are accessed by both the IHM as well as the automatons.</remarks>
    public static class PersonConnectionRoute
    {
        /// <summary>
        /// the prefix of all routes, <c>V1/PersonConnection</c>
        /// </summary>
        public const string RoutePrefix = "V1/PersonConnection";

        /// <summary>
        /// the route for listing all connection of a given person
        /// </summary>
        public const string List = "List";

        /// <summary>
        /// the route for updating a current connection
        /// </summary>
        public const string UpdateCurrentConnection = "UpdateCurrentConnection";
    }
}
