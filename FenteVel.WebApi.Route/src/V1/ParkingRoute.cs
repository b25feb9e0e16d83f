namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class define the route for the parking.
    /// </summary>
    public static class ParkingRoute
    {
        /// <summary>
        /// The prefix of the route, <c>V1/Parking</c>
        /// </summary>
        public const string RoutePrefix = "V1/Parking";

        /// <summary>
        /// It returns the parking for the current site
        /// </summary>
        public const string GetParking = "GetParking";

        /// <summary>
        /// It returns the parking identified by its id
        /// </summary>
        public const string GetOrganizationId = "GetOrganizationId";

        /// <summary>
        /// It returns the history of the parking for the current site
        /// </summary>
        public const string GetHistory = "GetHistory";

        /// <summary>
        /// It returns the current parking list for the current site.
        /// </summary>
        public const string ListCurrentParking = "ListCurrentParking";

        /// <summary>
        /// It returns the current parking list for the current site for creating booking.
        /// </summary>
        public const string ListCurrentParkingForBooking = "ListCurrentParkingForBooking";

        /// <summary>
        /// It returns the parking list for the current site having the assertions passed.
        /// </summary>
        public const string List = "List";

        /// <summary>
        /// It returns the parking list for the current site having the assertions passed.
        /// </summary>
        public const string ListActive = "ListActive";

        /// <summary>
        /// to check parking list for the current site having the assertions passed.
        /// </summary>
        public const string ListActiveWithBooking = "ListActiveWithBooking";

        /// <summary>
        /// It returns the parking list for the current site having the assertions passed with list Subscribers.
        /// </summary>
        public const string ListWithSubscribers = "ListWithSubscribers";

        /// <summary>
        /// It returns the parking list for the current site for the current statistic.
        /// </summary>
        public const string ListCurrentParkingForStatistics = "ListCurrentParkingForStatistics";

        /// <summary>
        /// It returns the parking list with vehicles for the current site having the assertions passed.
        /// </summary>
        public const string ListParkingWithVehicles = "ListParkingWithVehicles";

        /// <summary>
        /// It can create or update a parking for current site.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// For getting the location id of a parking.
        /// </summary>
        public const string GetLocationFromLocationId = "GetLocationFromLocationId";

        /// <summary>
        /// For getting distance and time as minutes and kilometers for website for parking.
        /// </summary>
        public const string GetDistanceAndTimeBetweenLocations = "GetDistanceAndTimeBetweenLocations";

        /// <summary>
        /// For getting distance and time between a point and a Location.
        /// </summary>
        public const string GetDistanceAndTimeBetweenPointAndLocation = "GetDistanceAndTimeBetweenPointAndLocation";

        /// <summary>
        /// For getting location id for parking from Address.
        /// </summary>
        public const string GetLocationIdFromAddress = "GetDistanceAndTimeBetweenPointAndLocation";

        /// <summary>
        /// For getting parking for the location with Id.
        /// </summary>
        public const string GetParkingFromLocationId = "GetParkingFromLocationId";

        /// <summary>
        /// To search Parking from many values;Support paging.
        /// </summary>
        public const string Search = "Search";

        /// <summary>
        /// For getting the location from azure maps service.
        /// </summary>
        public const string GetSearchLocationFromAzureMap = "GetSearchLocationFromAzureMap";

        /// <summary>
        /// For creating if missing  and getting the id of the location from address
        /// </summary>
        public const string CreateOrGetLocationIdFromAddress = "CreateOrGetLocationIdFromAddress";
    }
}
