namespace FenteVel.Mobile.Features.Home
{
    /// <summary>
    /// What the home page shows: the parkings map (subscriber), the on-demand vehicles map, the
    /// e-fleet card or the administrative view. Unknown until the person is loaded.
    /// </summary>
    public enum HomeViewState
    {
        Unknown,
        Subscriber,
        OnDemand,
        EFleet,
        Administrative,

        /// <summary>
        /// The names the home page (010) gives the two map states.
        /// </summary>
        MapParkings = Subscriber,
        MapOnDemandVehicles = OnDemand
    }
}
