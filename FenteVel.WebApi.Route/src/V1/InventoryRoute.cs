namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the Inventory menu item.
    /// </summary>
    public static class InventoryRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/Inventory".
        /// </summary>
        public const string RoutePrefix = "V1/Inventory";

        /// <summary>
        /// The route indicating the action to create or update an inventory.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// The route indicating the action to get a specific inventory.
        /// </summary>
        public const string GetInventory = "GetInventory";

        /// <summary>
        /// The route indicating the action to list inventories from a booking.
        /// </summary>
        public const string ListFromBooking = "ListFromBooking";

        /// <summary>
        /// The route indicating the action to get average ratings.
        /// </summary>
        public const string GetAverageRatings = "GetAverageRatings";
    }
}
