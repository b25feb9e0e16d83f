namespace FenteVel.WebApi.Route.V2
{
    /// <summary>
    /// Routes for the Parking Controller.
    /// </summary>
    public static class ParkingRoute
    {
        /// <summary>
        /// Route Prefix for the Parking Controller.
        /// </summary>
        public const string RoutePrefix = "V2/Parking";

        /// <summary>
        /// GetParking merhod.
        /// </summary>
        public const string GetParking = nameof(GetParking);

        /// <summary>
        /// GetOrganizationId method.
        /// </summary>
        public const string GetOrganizationId = nameof(GetOrganizationId);

        /// <summary>
        /// GetHistory method.
        /// </summary>
        public const string GetHistory = nameof(GetHistory);

        /// <summary>
        /// ListCurrentParking method
        /// </summary>
        public const string ListCurrentParking = nameof(ListCurrentParking);

        /// <summary>
        /// ListCurrentParkingForBooking mehtod.
        /// </summary>
        public const string ListCurrentParkingForBooking = nameof(ListCurrentParkingForBooking);

        /// <summary>
        /// List method.
        /// </summary>
        public const string List = nameof(List);

        /// <summary>
        /// ListActive method.
        /// </summary>
        public const string ListActive = nameof(ListActive);

        /// <summary>
        /// ListActiveWithBooking method.
        /// </summary>
        public const string ListActiveWithBooking = nameof(ListActiveWithBooking);

        /// <summary>
        /// ListWithSubscribers method.
        /// </summary>
        public const string ListWithSubscribers = nameof(ListWithSubscribers);
        /// <summary>
        /// ListCurrentParkingForStatistics method.
        /// </summary>
        public const string ListCurrentParkingForStatistics = nameof(ListCurrentParkingForStatistics);

        /// <summary>
        /// ListParkingWithVehicles method.
        /// </summary>
        public const string ListParkingWithVehicles = nameof(ListParkingWithVehicles);
        /// <summary>
        /// CreateOrUpdate method.
        /// </summary>
        public const string CreateOrUpdate = nameof(CreateOrUpdate);

        /// <summary>
        /// GetLocationFromLocationId method
        /// </summary>
        public const string GetLocationFromLocationId = nameof(GetLocationFromLocationId);

        /// <summary>
        /// GetDistanceAndTimeBetweenLocations method
        /// </summary>
        public const string GetDistanceAndTimeBetweenLocations = nameof(GetDistanceAndTimeBetweenLocations);

        /// <summary>
        /// GetDistanceAndTimeBetweenPointAndLocation method
        /// </summary>
        public const string GetDistanceAndTimeBetweenPointAndLocation = nameof(GetDistanceAndTimeBetweenPointAndLocation);

        /// <summary>
        /// GetLocationIdFromAddress method
        /// </summary>
        public const string GetLocationIdFromAddress = nameof(GetDistanceAndTimeBetweenPointAndLocation);

        /// <summary>
        /// GetParkingFromLocationId method
        /// </summary>
        public const string GetParkingFromLocationId = nameof(GetParkingFromLocationId);

        /// <summary>
        /// Search method.
        /// </summary>
        public const string Search = nameof(Search);

        /// <summary>
        /// GetSearchLocationFromAzureMap method.
        /// </summary>
        public const string GetSearchLocationFromAzureMap = nameof(GetSearchLocationFromAzureMap);

        /// <summary>
        /// CreateOrGetLocationIdFromAddress method
        /// </summary>
        public const string CreateOrGetLocationIdFromAddress = nameof(CreateOrGetLocationIdFromAddress);
    }
}
