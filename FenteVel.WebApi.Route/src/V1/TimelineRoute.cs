namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// this class defines the route for the timeline.
    /// </summary>
    public class TimelineRoute
    {
        /// <summary>
        /// The route for returning the timeline
        /// </summary>
        public const string List = "List";

        /// <summary>
        /// The prefix of the route, <c>v1/timeline</c>
        /// </summary>
        public const string RoutePrefix = "V1/Timeline";
    }
}
