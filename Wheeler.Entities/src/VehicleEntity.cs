/*
 * Core vehicle record that the car, bike, scooter, motorcycle, registration and file entities
 * reference through VehicleId. It holds names and codes, links to a VehicleModelEntity, stores
 * images as bytes and has an Active flag.
 */
namespace Wheeler.Entities {
    public class VehicleEntity : BaseEntity {
        public int Id { get; set; }

        public string CommercialName { get; set; }

        public string CommercialDesignation { get; set; }

        public string NationalIdentificationCode { get; set; }

        public short Year { get; set; }

        public short? Autonomy { get; set; }

        public bool Active { get; set; }

        public byte[] Picture { get; set; }

        public byte[] PictureThumbnail { get; set; }

        public int VehicleModelId { get; set; }

        public VehicleModelEntity VehicleModel { get; set; }

        public int? MaxDistance { get; set; }

        /// <summary>
        /// Held as int? here, whereas BikeEntity and ScooterEntity hold ChargingTime as short?.
        /// </summary>
        public int? ChargingTime { get; set; }
    }
}
