namespace LORMEVEX.Entities
{
    /// <summary>
    /// Place (parking lot, address, station...) with its address, coordinates, manager and
    /// time zone.
    /// </summary>
    public class LocationEntity : BaseEntity
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string ShortName { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public LocationTypeEntityEnum LocationType { get; set; }

        public string Address { get; set; }

        public string AddressAdditionalDetails { get; set; }

        public string PostalCode { get; set; }

        public string City { get; set; }

        /// <summary>
        /// Two-letter country code.
        /// </summary>
        public string Country { get; set; }

        public decimal Latitude { get; set; }

        public decimal Longitude { get; set; }

        /// <summary>
        /// Radius around the coordinates, from 0 (1 for a parking lot) to 1000000.
        /// </summary>
        public int Radius { get; set; }

        public short? SlotNumber { get; set; }

        public short? PantheonCustomerId { get; set; }

        public string ManagerName { get; set; }

        public string ManagerPhone { get; set; }

        public string ManagerEmail { get; set; }

        public string ManagerDepartement { get; set; }

        public bool Active { get; set; }

        public bool Deleted { get; set; }

        public bool BetweenSite { get; set; }

        public bool PlanningBlocked { get; set; }

        public int TimeZoneId { get; set; }
    }
}
