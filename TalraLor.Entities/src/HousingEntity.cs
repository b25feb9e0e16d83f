/*
 * A data-only record of a housing and the last values reported for its vehicle, energy, Bluetooth
 * and configuration. Every reading is nullable, so an unknown value stays null instead of zero.
 * Only the identity, the flags, the customer, the group and the configuration state are required.
 */
using System;

namespace TalraLor.Entities
{
    /// <summary>
    /// In-vehicle box with its last known state.
    /// </summary>
    public class HousingEntity : BaseEntity
    {
        public int Id { get; set; }

        /// <summary>
        /// HousingValidation checks Number, Phone and Version for length, and also requires Number.
        /// </summary>
        public string Number { get; set; }

        public string Phone { get; set; }

        public string Version { get; set; }

        public bool IsInstalled { get; set; }

        public bool TextModeOnly { get; set; }

        public DateTime? LastCommunicationDate { get; set; }

        public decimal? Latitude { get; set; }

        public decimal? Longitude { get; set; }

        public DateTime? LocationDate { get; set; }

        public int? WheelerRegistrationId { get; set; }

        public short PantheonCustomerId { get; set; }

        public int? VehicleKilometer { get; set; }

        public short? VehicleBatteryVoltage { get; set; }

        public bool? VehicleEngineState { get; set; }

        public bool? VehicleIsMalfunctionIndicatorLamp { get; set; }

        public bool? VehicleImmobilizerEnable { get; set; }

        public bool? VehicleIsDoorLocked { get; set; }

        public short? EnergyPercentageLeft { get; set; }

        public short? EnergyAutonomyLeft { get; set; }

        public bool? EnergyIsCharging { get; set; }

        public string BluetoothSoftwareVersion { get; set; }

        /// <summary>
        /// The current and next Bluetooth identifiers each have their own date, and the encryption
        /// key also has a next value. Nothing here moves a next value into the current one.
        /// </summary>
        public string BluetoothIdentifier { get; set; }

        public DateTime? BluetoothIdentifierDate { get; set; }

        public string BluetoothIdentifierNext { get; set; }

        public DateTime? BluetoothIdentifierNextDate { get; set; }

        public string VirtualKeyEncryptionKey { get; set; }

        public string VirtualKeyEncryptionKeyNext { get; set; }

        public DateTime? ConfigurationDate { get; set; }

        public HousingConfigurationStateEntityEnum ConfigurationState { get; set; }

        public string Configuration { get; set; }

        public short HousingGroupId { get; set; }

        public string Comment { get; set; }
    }
}
