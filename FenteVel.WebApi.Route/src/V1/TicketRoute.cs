namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// Route for Ticket Controller.
    /// </summary>
    public static class TicketRoute
    {
        /// <summary>
        /// Route Prefix for Ticket Controller.
        /// </summary>
        public const string RoutePrefix = "V1/Ticket";

        /// <summary>
        /// Search Method.
        /// </summary>
        public const string Search = "Search";

        /// <summary>
        /// List Method.
        /// </summary>
        public const string List = "List";

        /// <summary>
        /// GetTicket Method.
        /// </summary>
        public const string GetTicket = "GetTicket";

        /// <summary>
        /// CreateOrUpdate Method
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// GetHistory Method.
        /// </summary>
        public const string GetHistory = "GetHistory";

        /// <summary>
        /// Delete Method.
        /// </summary>
        public const string Delete = "Delete";

        /// <summary>
        /// Export Method
        /// </summary>
        public const string Export = "Export";
    }
}
