using System;
using System.Collections.Generic;
using TalraLor.Entities;

namespace Apollon.BusinessObject
{
    /// <summary>
    /// Incoming vehicle of a parking as read from the source, with its bookings; the fields feed
    /// VehicleData.
    /// </summary>
    public class VehicleInput
    {
        public VehicleInput()
        {
        }

        public int Id { get; set; }
        public int RegistrationId { get; set; }
        public int VehicleModelId { get; set; }
        public short VehicleType { get; set; }
        public short FuelType { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime? ParkingEntranceDate { get; set; }
        public DateTime? ParkingRemovalDate { get; set; }
        public DateTime? FirstRegistrationDate { get; set; }
        public bool Connected { get; set; }
        public bool IsEfleet { get; set; }
        public decimal? Co2Emission { get; set; }
        public decimal? MixedConsumption { get; set; }
        public byte? Capacity { get; set; }
        public short? TankCapacity { get; set; }
        public HousingTypeEntityEnum HousingType { get; set; }
        /// <summary>
        /// Null until assigned, like the lists of ParkingInput.
        /// </summary>
        public List<BookingInput> Bookings { get; set; }
    }
}
