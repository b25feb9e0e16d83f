/*
 * Defines a route prefix and seven action-name constants; several values equal those in the
 * LocationRoute classes, so each name is distinct only together with its prefix.
 */
namespace LORMEVEX.WebApi.Route.V1
{
    public class FenteVelRoute
    {
        public const string RoutePrefix = "V1/e-colibri";

        public const string CreateOrUpdate = "CreateOrUpdate";
        public const string Delete         = "Delete";
        public const string Get            = "Get";
        public const string GetHistory     = "GetHistory";
        public const string List           = "List";
        public const string ListFromIdList = "ListFromIdList";
        public const string ListFromLocationType = "ListFromLocationType";
    }
}
