namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the MobileStoreController.
    /// </summary>
    public class MobileStoreRoute
    {
        /// <summary>
        /// The route prefix for the MobileStoreController.
        /// </summary>
        public const string RoutePrefix = "V1/MobileStore";

        /// <summary>
        /// The route for listing mobile stores.
        /// </summary>
        public const string List = "List";

        /// <summary>
        /// The route for uploading a file to a mobile store.
        /// </summary>
        public const string UploadFile = "UploadFile";

        /// <summary>
        /// The route for deleting a mobile store.
        /// </summary>
        public const string DeleteMobileStore = "DeleteMobileStore";

        /// <summary>
        /// The route for assigning the next link to a mobile store.
        /// </summary>
        public const string AssignNextLink = "AssignNextLink";

        /// <summary>
        /// The route for getting a mobile store by person ID.
        /// </summary>
        public const string MobileStoreForPersonId = "MobileStoreForPersonId";

        /// <summary>
        /// The route for counting all mobile stores.
        /// </summary>
        public const string CountAll = "CountAll";

        /// <summary>
        /// The route for counting mobile stores with blank links.
        /// </summary>
        public const string CountBlankLink = "CountBlankLink";

        /// <summary>
        /// The route for getting a specific mobile store.
        /// </summary>
        public const string GetMobileStore = "GetMobileStore";
    }
}
