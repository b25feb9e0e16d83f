/*
 * Holds URL segments for booking-assistant actions: one version-qualified prefix and six action
 * names that list, link and unlink contracts and subscribers by assistant id.
 */
namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// this class defines the route for the booking assistant.
    /// </summary>
    public static class BookingAssistantRoute
    {
        /// <summary>
        /// The action constants below are relative segments appended after this prefix.
        /// </summary>
        public const string RoutePrefix = "V1/BookingAssistant";

        public const string ListContractsFromAssistantId = "ListContractsFromAssistantId";

        public const string ListSubscribersFromAssistantId = "ListSubscribersFromAssistantId";

        public const string SetContractForBookingAssistant = "SetContractForBookingAssistant";

        public const string DeleteContractForBookingAssistant = "DeleteContractForBookingAssistant";

        public const string SetSubscriberForBookingAssistant = "SetSubscriberForBookingAssistant";

        public const string DeleteSubscriberForBookingAssistant = "DeleteSubscriberForBookingAssistant";
    }
}
