/*
 * Wraps a location in a view model bound to an optional selection command, returning null for a
 * null location.
 */
using System.Windows.Input;
using FenteVel.Mobile.Features.NewBooking.LocationSelection;
using FenteVel.Mobile.Model;

namespace FenteVel.Mobile.Helpers;

public static class FenteVelLocationExtensions
{
    public static FenteVelLocationViewModel? GetViewModel(this FenteVelLocation? fenteVelLocation, ICommand? selectLocationCommand = null)
    {
        return fenteVelLocation is not null ? new FenteVelLocationViewModel(fenteVelLocation, selectLocationCommand) : null;
    }
}
