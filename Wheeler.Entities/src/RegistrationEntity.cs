/*
 * Registration record for one vehicle, holding the plate number, registration dates,
 * identification number, images as bytes and an optional seats overload count.
 */
using System;

namespace Wheeler.Entities {
    public class RegistrationEntity : BaseEntity {
        public int Id { get; set; }

        public string Number { get; set; }

        public DateTime? FirstRegistrationDate { get; set; }

        public DateTime? RegistrationDate { get; set; }

        public string IdentificationNumber { get; set; }

        public byte[] Picture { get; set; }

        public byte[] PictureThumbnail { get; set; }

        public byte? SeatsOverload { get; set; }

        public int VehicleId { get; set; }

        public VehicleEntity Vehicle { get; set; }

        public bool RequireValidation { get; set; }

        
        /// <summary>
        /// A flags enum, so one value can combine several creation outcomes; null leaves it unset.
        /// </summary>
        public VehicleCreationType? VehicleCreationType { get; set; }

        public bool ConfigurationOnBoardDeviceTrouble { get; set; }
    }
}
