namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the News.
    /// </summary>
    public static class NewsRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/News".
        /// </summary>
        public const string RoutePrefix = "V1/News";

        /// <summary>
        /// The route indicating the action to create or update a news.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// The route indicating the action to get a news.
        /// </summary>
        public const string GetNews = "GetNews";

        /// <summary>
        /// The route indicating the action to list news.
        /// </summary>
        public const string List = "List";

        /// <summary>
        /// The route indicating the action to delete a news.
        /// </summary>
        public const string Delete = "Delete";

        /// <summary>
        /// The route indicating the action to set a news as read.
        /// </summary>
        public const string SetNewsRead = "SetNewsRead";

        /// <summary>
        /// The route indicating the action to get if a news is read.
        /// </summary>
        public const string GetIsNewsRead = "GetIsNewsRead";

        /// <summary>
        /// The route indicating the action to get administrator news.
        /// </summary>
        public const string GetAdministratorNews = "GetAdministratorNews";
    }
}
