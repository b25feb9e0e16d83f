using TalraLor.BusinessObject;

namespace FenteVel.Mobile.Model
{
    /// <summary>
    /// What the keyless SDK reads from the vehicle; each value is null when the vehicle does not
    /// give it.
    /// </summary>
    public class KaasVehicleData
    {
        public bool? AreDoorsLocked { get; set; }

        public float? BatteryVoltage { get; set; }

        /// <summary>
        /// Energy left, in percent.
        /// </summary>
        public float? FuelLevel { get; set; }

        public Geolocation? GpsLocation { get; set; }

        public int? Kilometers { get; set; }
    }
}
