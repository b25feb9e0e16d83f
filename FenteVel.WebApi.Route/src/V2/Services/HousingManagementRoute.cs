namespace FenteVel.WebApi.Route.V2.Services
{
    /// <summary>
    /// Routes for the HousingManagement Controller.
    /// </summary>
    public static class HousingManagementRoute
    {
        /// <summary>
        /// Route Prefix for the HousingManagement Controller.
        /// </summary>
        public const string RoutePrefix = "V2/HousingManagement";

        /// <summary>
        /// AddBadgeForBooking method.
        /// </summary>
        public const string AddBadgeForBooking = nameof(AddBadgeForBooking);

        /// <summary>
        /// AddParkingForBooking method.
        /// </summary>
        public const string AddParkingForBooking = nameof(AddParkingForBooking);

        /// <summary>
        /// ConfirmCard method.
        /// </summary>
        public const string ConfirmCard = nameof(ConfirmCard);

        /// <summary>
        /// ConfirmAddBooking method.
        /// </summary>
        public const string ConfirmAddBooking = nameof(ConfirmAddBooking);

        /// <summary>
        /// ConfirmUpdateBooking method.
        /// </summary>
        public const string ConfirmUpdateBooking = nameof(ConfirmUpdateBooking);

        /// <summary>
        /// ConfirmDeleteBooking method.
        /// </summary>
        public const string ConfirmDeleteBooking = nameof(ConfirmDeleteBooking);

        /// <summary>
        /// StartBooking method.
        /// </summary>
        public const string StartBooking = nameof(StartBooking);

        /// <summary>
        /// StopBooking method.
        /// </summary>
        public const string StopBooking = nameof(StopBooking);

        /// <summary>
        /// NotStartBooking method.
        /// </summary>
        public const string NotStartBooking = nameof(NotStartBooking);

        /// <summary>
        /// Gets the housing information.
        /// </summary>
        public const string HousingInformation = nameof(HousingInformation);

        /// <summary>
        /// Request configuration.
        /// </summary>
        public const string RequestConfiguration = nameof(RequestConfiguration);

        /// <summary>
        /// ConfirmCloseVehicle method.
        /// </summary>
        public const string ConfirmCloseVehicle = nameof(ConfirmCloseVehicle);

        /// <summary>
        /// ConfirmOpenVehicle method.
        /// </summary>
        public const string ConfirmOpenVehicle = nameof(ConfirmOpenVehicle);

        /// <summary>
        /// ConfirmImmobilizerEnable method.
        /// </summary>
        public const string ConfirmImmobilizerEnable = nameof(ConfirmImmobilizerEnable);
    }
}
