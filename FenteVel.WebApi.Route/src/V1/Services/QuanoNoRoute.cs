namespace FenteVel.WebApi.Route.V1.Services
{
    /// <summary>
    /// Route QuanoNo Controller.
    /// </summary>
    public static class QuanoNoRoute
    {
        /// <summary>
        /// Route Prefix QuanoNo Controller.
        /// </summary>
        public const string RoutePrefix = "V1/QuanoNo";

        /// <summary>
        /// InitializeCarSharingSession Route.
        /// </summary>
        public const string InitializeCarSharingSession = nameof(InitializeCarSharingSession);

        /// <summary>
        /// ConfirmStartBooking route
        /// </summary>
        public const string ConfirmStartBooking = nameof(ConfirmStartBooking);

        /// <summary>
        /// ConfirmStopBooking route
        /// </summary>
        public const string ConfirmStopBooking = nameof(ConfirmStopBooking);
    }
}
