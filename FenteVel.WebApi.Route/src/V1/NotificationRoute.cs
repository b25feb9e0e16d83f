namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the Notification menu item.
    /// </summary>
    public static class NotificationRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/Notification".
        /// </summary>
        public const string RoutePrefix = "V1/Notification";

        /// <summary>
        /// The route indicating the action to create or update a notification.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// The route indicating the action to count the current new notifications.
        /// </summary>
        public const string CountCurrentNewNotification = "CountCurrentNewNotification";

        /// <summary>
        /// The route indicating the action to list the current notifications.
        /// </summary>
        public const string ListCurrentNotification = "ListCurrentNotification";

        /// <summary>
        /// The route indicating the action to set a notification as read.
        /// </summary>
        public const string SetRead = "SetRead";

        /// <summary>
        /// The route indicating the action to set all notifications as read.
        /// </summary>
        public const string SetAllRead = "SetAllRead";

        /// <summary>
        /// The route indicating the action to delete a notification.
        /// </summary>
        public const string Delete = "Delete";
    }
}
