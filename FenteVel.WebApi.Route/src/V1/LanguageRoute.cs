namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the Language in the application.
    /// </summary>
    public static class LanguageRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/Language".
        /// </summary>
        public const string RoutePrefix = "V1/Language";

        /// <summary>
        /// The route indicating the action to list languages.
        /// </summary>
        public const string List = "List";
    }
}
