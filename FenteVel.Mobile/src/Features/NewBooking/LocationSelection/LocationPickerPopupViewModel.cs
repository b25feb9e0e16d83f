/*
 * Supplies location suggestions for a text entry picker. Initialization copies the location list,
 * the default location and the free-location flag from a LocationSelectionParameter, then shows
 * only the entries whose parking is the default one. Each search filters the same list against the
 * typed text and, when the flag is set, adds free locations returned by the parkings manager.
 * Every suggestion is turned into a view model bound to the shared SelectCommand, and the combined
 * list replaces Suggestions.
 */
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.NewBooking.LocationSelection;

public class LocationPickerPopupViewModel : EntryPickerPopupViewModelBase<FenteVelLocation>
{
    private readonly IParkingsManager _parkingsManager;

    private FenteVelLocation? _defaultLocation;
    private bool _includeFreeLocations;
    private IEnumerable<FenteVelLocation>? _locationSelectionList;

    public LocationPickerPopupViewModel(IDialogViewService dialogViewService, IParkingsManager parkingsManager) : base(dialogViewService)
    {
        _parkingsManager = parkingsManager;
    }

    protected override Task InitializeAsync(object parameter)
    {
        // Any other parameter leaves all fields unset and leaves Suggestions unchanged.
        if (parameter is not LocationSelectionParameter locationSelectionParameter)
        {
            return Task.CompletedTask;
        }

        _locationSelectionList = locationSelectionParameter.LocationSelectionList;
        _defaultLocation = locationSelectionParameter.DefaultLocation;
        _includeFreeLocations = locationSelectionParameter.IncludeFreeLocations;

        // The empty text sends each location down the match check's default-location branch, so
        // only locations whose parking Id equals the default location's parking Id are shown.
        Suggestions = _locationSelectionList.Where(l => ParkingMatchesTypedAddress(l.Parking, string.Empty)).Select(l => l.GetViewModel(SelectCommand)).ToList();
        
        return Task.CompletedTask;
    }
    
    protected override async Task SearchAsync(CancellationToken token)
    {
        List<FenteVelLocationViewModel> suggestions = new();

        // Skips the local list when initialization did not receive a valid parameter.
        if (_locationSelectionList is not null)
        {
            suggestions.AddRange(_locationSelectionList.Where(l => ParkingMatchesTypedAddress(l.Parking, Input)).Select(l => l.GetViewModel(SelectCommand)));
        }

        if (_includeFreeLocations)
        {
            try
            {
                // Free locations are added after the local matches. A cancelled search is ignored,
                // so the local matches are still published.
                suggestions.AddRange((await _parkingsManager.SearchFreeLocationsAsync(Input, token)).Select(l => l.GetViewModel(SelectCommand)));
            }
            catch (TaskCanceledException) {}
        }

        Suggestions = suggestions;
    }
    
    /// <summary>
    /// Each comma-separated piece of the text is compared, ignoring case, with the parking's name,
    /// address, postal code and city, and one match on any piece is enough. For example, "lyon,999"
    /// matches a parking in a city containing "lyon", even when nothing contains "999".
    /// </summary>
    private bool ParkingMatchesTypedAddress(Parking? parking, string typedAddress)
    {
        // Locations that have no parking are never suggested.
        if (parking is null)
        {
            return false;
        }
        
        // Both null and empty text take this branch, so a search with cleared input falls back to
        // showing the default location.
        if (string.IsNullOrEmpty(typedAddress))
        {
            return parking.Id == _defaultLocation!.Parking.Id;
        }

        bool result = false;

        // Empty pieces are dropped and spaces are not trimmed, so ",," matches nothing and " lyon"
        // must match including its leading space.
        foreach (string s in typedAddress.Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries))
        {
            result |= parking.LocationBase?.Name?.ToLower().Contains(s.ToLower()) is true ||
                      parking.LocationBase?.Address?.ToLower().Contains(s.ToLower()) is true ||
                      parking.LocationBase?.PostalCode?.ToLower().Contains(s.ToLower()) is true ||
                      parking.LocationBase?.City?.ToLower().Contains(s.ToLower()) is true;
        }

        return result;
    }
}
