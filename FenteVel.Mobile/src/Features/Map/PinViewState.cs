namespace FenteVel.Mobile.Features.Map
{
    /// <summary>
    /// The kind of a map pin.
    /// </summary>
    public enum PinViewState
    {
        Parking,
        FreeLocation,
        OnDemandVehicle
    }
}
