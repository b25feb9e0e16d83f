namespace FenteVel.Mobile.Features.Home
{
    /// <summary>
    /// What the map shows: the parkings open for booking or the on-demand vehicles around the user.
    /// </summary>
    public enum MapViewState
    {
        Parkings,
        OnDemand
    }
}
