namespace FenteVel.WebApi.Route.V1.Services
{
    /// <summary>
    /// Routes for ODE Controller.
    /// </summary>
    public static class ODERoute
    {
        /// <summary>
        /// Route Prefix for the ODE Controller.
        /// </summary>
        public const string RoutePrefix = "V1/ODE";

        /// <summary>
        /// Get ODE messages for a booking.
        /// </summary>
        public const string GetODEMessagesForBooking = nameof(GetODEMessagesForBooking);

        /// <summary>
        /// Post ODE messages.
        /// </summary>
        public const string PostODEMessages = nameof(PostODEMessages);


        /// <summary>
        /// Confirm ODE messages.
        /// </summary>
        public const string ConfirmODEMessage = nameof(ConfirmODEMessage);

        /// <summary>
        /// Get ODE messages from a vehicle identifier.
        /// </summary>
        public const string GetODEMessagesFromVehicleId = nameof(GetODEMessagesFromVehicleId);
    }
}
