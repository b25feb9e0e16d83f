namespace FenteVel.Mobile.Features.NewBooking.LocationSelection;

/// <summary>
/// A location cell shows a parking (normal) or a free address (free).
/// </summary>
public enum LocationViewState
{
    normal,
    free
}
