/*
 * Describes one charging station: location id, planner, operator, trade name, type, power, outlet
 * count and type, pricing and access type. It can optionally be tied to a parking.
 */
namespace FenteVel.Entities
{
    using System;

    public class ElectricRechargingStationEntity : BaseEntity
    {
        public Guid Id { get; set; }

        /// <summary>
        /// An int id with no navigation property, unlike the Guid keys.
        /// </summary>
        public int LocationId { get; set; }

        public string Planner { get; set; }
        
        public string Operator { get; set; }

        public string TradeName { get; set; }

        public StationType Type { get; set; }

        public decimal MaximalPower { get; set; }

        public Int32 OutletNumber { get; set; }

        public VehicleOutletTypeEnum OutletType { get; set; }

        public bool Free { get; set; }

        /// <summary>
        /// Pricing is free text kept beside the separate Free flag.
        /// </summary>
        public string Pricing { get; set; }

        public PRMAccessType PRMAccess { get; set; }

        public string Comment { get; set; }

        public Guid? ParkingId { get; set; }

        public ParkingEntity Parking { get; set; }
    }
}
