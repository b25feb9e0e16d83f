namespace FenteVel.Mobile.Features.Vehicle.Connecting
{
    /// <summary>
    /// Bluetooth link to the vehicle: not connected, connected, or the full state shown on the access page.
    /// </summary>
    public enum VehicleConnectingViewState
    {
        Unconnected,
        Connected,
        Complete
    }
}
