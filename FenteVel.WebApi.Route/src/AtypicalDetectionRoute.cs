namespace FenteVel.WebApi.Route
{
    /// <summary>
    /// This class defines the routes for the AtypicalDetection controller.
    /// </summary>
    public static class AtypicalDetectionRoute
    {
        /// <summary>
        /// The route prefix for the AtypicalDetection controller.
        /// </summary>
        public const string RoutePrefix = "V1/AtypicalDetection";

        /// <summary>
        /// The route for creating or updating an atypical detection.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// The route for getting an atypical detection.
        /// </summary>
        public const string GetAtypicalDetection = "GetAtypicalDetection";

        /// <summary>
        /// The route for listing all atypical detections.
        /// </summary>
        public const string List = "List";

        /// <summary>
        /// The route for deleting an atypical detection.
        /// </summary>
        public const string Delete = "Delete";

        /// <summary>
        /// The route for checking if an atypical detection exists.
        /// </summary>
        public const string Exist = "Exist";

        /// <summary>
        /// The route for checking if a booking is atypical.
        /// </summary>
        public const string IsAtypicalByBooking = "IsAtypicalByBooking";

        /// <summary>
        /// The route for checking if a booking create parameter is atypical.
        /// </summary>
        public const string IsAtypicalByBookingCreateParameter = "IsAtypicalByBookingCreateParameter";

        /// <summary>
        /// The route for checking if an atypical detection is atypical.
        /// </summary>
        public const string IsAtypical = "IsAtypical";

        /// <summary>
        /// The route for getting the atypical reason that was not accepted.
        /// </summary>
        public const string GetAtypicalReasonNotAccepted = "GetAtypicalReasonNotAccepted";
    }
}
