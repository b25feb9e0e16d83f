namespace FenteVel.Mobile.Features.Carpooling.PassengersManagement
{
    /// <summary>
    /// Which passengers of a carpool booking a list shows: the outbound trip, the return trip, or a trip without destination.
    /// </summary>
    public enum PassengersListType
    {
        NoDestination,
        Outbound,
        Return
    }
}
