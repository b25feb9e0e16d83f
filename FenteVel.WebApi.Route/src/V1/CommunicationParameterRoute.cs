namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// this class defines the route for the communication parameter.
    /// </summary>
    public static class CommunicationParameterRoute
    {
        /// <summary>
        /// the prefix of all routes, <c>v1/CommunicationParameter</c>
        /// </summary>

        public const string RoutePrefix = "V1/CommunicationParameter";

        /// <summary>
        /// the route for get the communication parameter inside the current organization
        /// </summary>
        public const string GetCommunicationParameter = "GetCommunicationParameter";

        /// <summary>
        /// the route for creating or updating a communication parameter
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";
    }
}
