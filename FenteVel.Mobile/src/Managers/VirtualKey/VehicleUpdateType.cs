namespace FenteVel.Mobile.Managers.VirtualKey
{
    /// <summary>
    /// Indique la méthode utilisée pour se connecter à un adaptateur BLE.
    /// </summary>
    public enum VehicleUpdateType
    {
        /// <summary>
        /// Méthode utilisée au début pour se connecter à un adaptateur BLE. Cette méthode est moins fiable que la seconde.
        /// </summary>
        Single,

        /// <summary>
        /// Méthode utilisé actuellement pour se connecter à un adaptateur BLE. Cette methode est utilisée s'il y a plusieurs adapteurs brancher au VIN du véhicule
        /// </summary>
        Multiple
    }
}
