namespace FenteVel.Mobile.Managers
{
    /// <summary>
    /// Channel used to read the vehicle state.
    /// </summary>
    public enum VehicleStateConnectionMode
    {
        /// <summary>
        /// No channel has been established yet.
        /// </summary>
        Unknown,
        /// <summary>
        /// Via SignalR
        /// </summary>
        SignalR,
        /// <summary>
        /// Directement via l'appareil Bluetooth
        /// </summary>
        Ble,
        /// <summary>
        /// Through the keyless SDK's own Bluetooth link (QuanoNo Tallatra vehicles): another name of
        /// Ble, as connecting, disconnecting and the Bluetooth-only actions treat both links alike
        /// </summary>
        QuanoNoBluetooth = Ble
    }
}
