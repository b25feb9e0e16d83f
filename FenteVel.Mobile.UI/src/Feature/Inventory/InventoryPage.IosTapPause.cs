/*
 * Adds click handlers, on iOS only, that disable a button's paired stack layout for two seconds
 * and then enable it again, so further taps in that window are held off. Each button and its
 * layout are handled on their own.
 */
using System;
using System.Threading.Tasks;
using FenteVel.Mobile.Features.Inventory;
using FenteVel.Mobile.Features.Inventory.LocalizedAnomalies;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FenteVel.Mobile.Features.Vehicle;
using FenteVel.Mobile.Features.Vehicle.Connecting;
using FenteVel.Mobile.Features.VehicleOpening;
using FenteVel.Mobile.UI.Control.Page;

namespace FenteVel.Mobile.UI.Feature.Inventory;

public partial class InventoryPage : NavigationBarPage
{
    private void AddIosTapPause()
    {
        // On other platforms no handlers are attached, so taps there are never paused.
        if (Device.RuntimePlatform == Device.iOS)
        {
            HistoryButton.Clicked += async (sender,
                                            args) =>
            {
                HistoryButtonStackLayout.IsEnabled = false;
                // The await frees the UI thread while waiting, so a tap at 0 s leaves the layout
                // disabled until about 2 s.
                await Task.Delay(2000);
                HistoryButtonStackLayout.IsEnabled = true;
            };
            AddDashboardLightButton.Clicked += async (sender,
                                            args) =>
            {
                AddDashboardLightButtonStackLayout.IsEnabled = false;
                await Task.Delay(2000);
                AddDashboardLightButtonStackLayout.IsEnabled = true;
            };
            AddDamageButton.Clicked += async (sender,
                                                       args) =>
            {
                AddDamageButtonStackLayout.IsEnabled = false;
                await Task.Delay(2000);
                AddDamageButtonStackLayout.IsEnabled = true;
            };
        }
    }
}
