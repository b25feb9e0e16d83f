/*
 * Holds the prefix and action-name constants for the location endpoints outside Admin, with the
 * same string values as Admin.LocationRoute wherever a name appears in both.
 */
namespace LORMEVEX.WebApi.Route.V1
{
    public class LocationRoute
    {
        /// <summary>
        /// Lacks the e-pi segment of the Admin prefix, so equal action names resolve under a
        /// different path.
        /// </summary>
        public const string RoutePrefix = "V1/Location";

        public const string List           = "List";
        public const string ListFromIdList = "ListFromIdList";
        /// <summary>
        /// Appears here and in FenteVelRoute but not in Admin.LocationRoute.
        /// </summary>
        public const string ListFromLocationType = "ListFromLocationType";
        public const string Get            = "Get";
        public const string CreateOrUpdate = "CreateOrUpdate";
        public const string Search         = "Search";
        public const string GetDistanceAndTimeBetweenLocations        = "GetDistanceAndTimeBetweenLocations";
        public const string GetDistanceAndTimeBetweenPoints           = "GetDistanceAndTimeBetweenPoints";
        public const string GetDistanceAndTimeBetweenPointAndLocation = "GetDistanceAndTimeBetweenPointAndLocation";
        public const string ListLocation = "ListLocation";
        public const string ListFromCustomer = "ListFromCustomer";
		public const string ListLight = "ListLight";
    }
}
