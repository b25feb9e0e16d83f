namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Représente les champs électriques importer depuis un fichier Excel
    /// </summary>
    public class ElectricalFieldsImport
    {
        /// <summary>Constructor</summary>
        public ElectricalFieldsImport()
        {
        }

        /// <summary>Constructor to initialize import properties</summary>
        public ElectricalFieldsImport(string registrationNumber, string acChargingCapacity, string dcChargingCapacity,
            string vehicleOutletType)
        {
            // Every value stays a raw string from the sheet, so parsing and checks happen where
            // the row is used.
            this.RegistrationNumber = registrationNumber;
            this.ACChargingCapacity = acChargingCapacity;
            this.DCChargingCapacity = dcChargingCapacity;
            this.VehicleOutletType = vehicleOutletType;
        }

        /// <inheritdoc/>
        public string RegistrationNumber { get; set; }

        /// <inheritdoc/>
        public string ACChargingCapacity { get; set; }

        /// <inheritdoc/>
        public string DCChargingCapacity { get; set; }

        /// <inheritdoc/>
        public string VehicleOutletType { get; set; }

        /// <summary>Fields No localized</summary>
        public string Error { get; set; }
    }
}
