/*
 * Holds the route prefix and action-name strings for one group of location endpoints, all as
 * public const string fields with no logic or shared state. Because they are const, each value is
 * copied into any assembly that reads it at compile time, so a changed string reaches callers only
 * after they are rebuilt.
 */
namespace LORMEVEX.WebApi.Route.V1.Admin
{
    /// <summary>
    /// Shares its simple name with LocationRoute in the parent namespace, so code that imports both
    /// namespaces has to qualify which one it means.
    /// </summary>
    public class LocationRoute
    {
        /// <summary>
        /// Differs from the other LocationRoute prefix only by the e-pi segment; the action names
        /// below carry no slash and stay separate from it.
        /// </summary>
        public const string RoutePrefix = "V1/e-pi/Location";

		public const string Authenticate   = "Authenticate";        
		public const string Get            = "Get";
        public const string GetFromName    = "GetFromName";
        public const string GetHistory     = "GetHistory";
        public const string GetFromCoordinates = "GetFromCoordinates";
        public const string List           = "List";
        public const string ListForGeoloc  = "ListForGeoloc";
        public const string ListFromCustomer = "ListFromCustomer";
        public const string ListFromIdList = "ListFromIdList";
        public const string CreateOrUpdate = "CreateOrUpdate";
        public const string Delete         = "Delete";
        public const string Search         = "Search";
        public const string GetDistanceAndTimeBetweenLocations        = "GetDistanceAndTimeBetweenLocations";
        public const string GetDistanceAndTimeBetweenPoints           = "GetDistanceAndTimeBetweenPoints";
        public const string GetDistanceAndTimeBetweenPointAndLocation = "GetDistanceAndTimeBetweenPointAndLocation";
        public const string GetOrCreateFromAddress = "GetOrCreateFromAddress";
        public const string ListLocation           = "ListLocation";
        public const string ListNearLocationByIdsAndPosition        = "ListNearLocationByIdsAndPosition";
        public const string ListNearLocationByIdsAndDestinationId   = "ListNearLocationByIdsAndDestinationId";
        public const string GetSearchLocationFromAzureMap = "GetSearchLocationFromAzureMap";
        public const string GetTimeZone    = "GetTimeZone";
        // Manage electric reacharge station
        public const string CreateElectricRechargingStationList = "CreateElectricRechargingStationList";
        public const string RemoveElectricRechargingStationList = "RemoveElectricRechargingStationList";
		public const string ListLight = "ListLight";
        public const string ListLocationIdFromShortName = "ListLocationIdFromShortName";
    }
}
