namespace FenteVel.WebApi.Route
{
    /// <summary>
    /// This class defines the routes for the AtypicalConfirmation controller.
    /// </summary>
    public static class AtypicalConfirmationRoute
    {
        /// <summary>
        /// The route prefix for the AtypicalConfirmation controller.
        /// </summary>
        public const string RoutePrefix = "V1/AtypicalConfirmation";

        /// <summary>
        /// The route for canceling an atypical confirmation.
        /// </summary>
        public const string Cancel = "Cancel";

        /// <summary>
        /// The route for confirming an atypical confirmation.
        /// </summary>
        public const string Confirm = "Confirm";

        /// <summary>
        /// The route for confirming an atypical confirmation as an administrator.
        /// </summary>
        public const string ConfirmAsAdministrator = "ConfirmAsAdministrator";

        /// <summary>
        /// The route for deactivating an atypical confirmation.
        /// </summary>
        public const string Desactive = "Desactive";

        /// <summary>
        /// The route for getting an atypical confirmation.
        /// </summary>
        public const string GetAtypicalConfirmation = "GetAtypicalConfirmation";
    }
}
