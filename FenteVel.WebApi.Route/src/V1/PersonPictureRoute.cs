namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the PersonPicture
    /// </summary>
    public static class PersonPictureRoute
    {
        /// <summary>
        /// The route prefix indicating the path "V1/PersonPicture".
        /// </summary>
        public const string RoutePrefix = "V1/PersonPicture";


        /// <summary>
        /// the route to get the current picture of the person or not found when there is no picture
        /// </summary>
        public const string GetCurrentPicture = "GetPicture";
    }
}
