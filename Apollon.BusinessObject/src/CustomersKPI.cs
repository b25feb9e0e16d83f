/*
 * Holds a per-client row of figures: a vehicle total with breakdowns named by suffix, subscriber
 * and booking totals, and three double ratios, all plain auto-properties.
 */
namespace Apollon.BusinessObject
{
    public class CustomersKPI
    {
        public CustomersKPI()
        {
        }

        public string ClientName { get; set; }
        public int NumberVehicles { get; set; }
        public int NumberVehicles_entries { get; set; }
        public int NumberVehicles_removal { get; set; }
        public int NumberVehicles_connected { get; set; }
        public int NumberVehicles_unconnected { get; set; }
        public int NumberVehicles_keyCabinet { get; set; }
        public int NumberVehicles_eFleet { get; set; }
        public int NumberVehicles_gasoline { get; set; }
        public int NumberVehicles_diesel { get; set; }
        public int NumberVehicles_electric { get; set; }
        public int NumberVehicles_bike { get; set; }
        /// <summary>
        /// The double ratios are not computed here, and nothing keeps them consistent with the
        /// counts; whatever fills the row must set them itself.
        /// </summary>
        public double VehiclePercentageOverTotal { get; set; }
        public int NumberSubscribers { get; set; }
        public double SubscribersByVehiclesCount { get; set; }
        public double SubscribersByBookingsCount { get; set; }
        public int NumberBookings { get; set; }
        public int NumberBookings_mobile { get; set; }
        public int NumberBookings_web { get; set; }
        public int NumberBookings_manager { get; set; }
        public int NumberBookings_ff { get; set; }
    }
}
