namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// Routes for TicketCategory Controller.
    /// </summary>
    public static class TicketCategoryRoute
    {
        /// <summary>
        /// Route Prefix for TicketCategory Controller.
        /// </summary>
        public const string RoutePrefix = "V1/TicketCategory";

        /// <summary>
        /// List Method.
        /// </summary>
        public const string List = "List";

        /// <summary>
        /// ListActiveTicketSubCategory Method
        /// </summary>
        public const string ListActiveTicketSubCategory = "ListActiveTicketSubCategory";

        /// <summary>
        /// ListActiveTicketCategory Method
        /// </summary>
        public const string ListActiveTicketCategory = "ListActiveTicketCategory";

        /// <summary>
        /// GetTicketCategory Method.
        /// </summary>
        public const string GetTicketCategory = "GetTicketCategory";

        /// <summary>
        /// CreateOrUpdate Method.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// Delete Method.
        /// </summary>
        public const string Delete = "Delete";
    }
}
