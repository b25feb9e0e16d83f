/*
 * Renders a Xamarin.Forms CustomMap on Android through the clustered map base class, turning each
 * pin's binding context into a ClusterItem and installing CustomClusterRenderer to draw them.
 * Selection flows both ways: tapping a pin writes CustomMap.SelectedItem, and changes to
 * SelectedItem or ItemsSource rerun UpdateSelectedClusterItem, which flips each item's IsSelected
 * and redraws icons. The renderer is also the info-window adapter for the cluster markers and
 * builds a custom popup from each marker's title and snippet.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Views;
using Android.Widget;
using Google.Maps.Android.Clustering;
using Google.Maps.Android.Clustering.Algo;
using FenteVel.Mobile.Android.Helpers;
using FenteVel.Mobile.Features.Map;
using FenteVel.Mobile.UI.Feature.Map;
using DaldeZo.Library.Mobile.Command;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using DefaultClusterRenderer = Google.Maps.Android.Clustering.View.DefaultClusterRenderer;
using ImageView = Android.Widget.ImageView;
using TextView = Android.Widget.TextView;
using View = Android.Views.View;

namespace FenteVel.Mobile.Android.Renderers.CustomMap
{
    public class CustomMapRenderer : ClusteredMapRenderer, GoogleMap.IInfoWindowAdapter
    {
        private CustomClusterRenderer _clusterRenderer;

        public CustomMapRenderer(Context context) : base(context)
        {
        }

        private CustomMap CustomMap => (CustomMap)FormsMap;
        
        /// <summary>
        /// Returning null falls back to the default Google Maps info window contents; this happens
        /// when no inflater is available, the marker has no CustomPin, or the pin is an on-demand
        /// vehicle that cannot be booked.
        /// </summary>
        public View GetInfoContents(Marker marker)
        {
            if (Context?.GetSystemService("layout_inflater") is not LayoutInflater inflater)
                return null;

            if (!TryGetPinForMarker(marker, out Pin pin) || pin is not CustomPin customPin || 
                pin.BindingContext is OnDemandVehiclePinViewModel { IsVehicleUnavailableForBooking: true })
                return null;

            var popup = inflater.Inflate(Resource.Layout.info_window, null);

            if (popup == null)
                return null;

            var markerLabel = popup.FindViewById<TextView>(Resource.Id.marker_label);
            var markerSubLabel = popup.FindViewById<TextView>(Resource.Id.marker_sub_label);
            var infoButton = popup.FindViewById<ImageView>(Resource.Id.info_button);

            if (markerLabel != null)
                markerLabel.Text = marker.Title;

            if (markerSubLabel != null)
                markerSubLabel.Text = marker.Snippet;

            // The info button shows only when tapping the window would run a command.
            if (infoButton != null)
                infoButton.Visibility = customPin.InfoWindowClickCommand is null ? ViewStates.Gone : ViewStates.Visible;
            
            return popup;
        }

        /// <summary>
        /// Returning null here makes Google Maps keep its default window frame and ask
        /// GetInfoContents for what goes inside it.
        /// </summary>
        public View GetInfoWindow(Marker marker) => null;

        protected override IAlgorithm CreateAlgorithm()
        {
            // The decorator caches the distance-based clusters it computes, so revisiting a zoom
            // level does not recompute them.
            return new PreCachingAlgorithmDecorator(new NonHierarchicalDistanceBasedAlgorithm());
        }

        protected override ClusterItem CreateClusterItem(Pin pin)
        {
            // A pin with a null binding context is never marked selected.
            var isSelectedItem = pin.BindingContext?.Equals(CustomMap.SelectedItem) ?? false;
            return new ClusterItem(pin.BindingContext, isSelectedItem);
        }

        protected override DefaultClusterRenderer CreateClusterRenderer(Context context, GoogleMap nativeMap, ClusterManager clusterManager)
        {
            // Keeping a reference to the renderer lets later IsClusteringEnabled changes be
            // forwarded to it.
            return _clusterRenderer = new CustomClusterRenderer(context, nativeMap, clusterManager);
        }

        protected override void OnMapReady(GoogleMap nativeMap)
        {
            base.OnMapReady(nativeMap);

            // Registering on the cluster manager's marker collection, rather than on the map, is
            // what routes info-window requests for clustered markers to this class.
            ClusterManager.MarkerCollection.SetInfoWindowAdapter(this);
        }

        protected override void OnPinClick(Pin pin)
        {
            // Clicking a pin makes its binding context the selected item before its marker command
            // runs with that same context.
            CustomMap.SelectedItem = pin.BindingContext;

            if (pin is CustomPin customPin)
                customPin.MarkerClickCommand?.ExecuteIfPossible(customPin.BindingContext);
        }

        protected override void OnPinInfoWindowClick(Pin pin)
        {
            if (pin is CustomPin customPin)
                customPin.InfoWindowClickCommand?.ExecuteIfPossible(customPin.BindingContext);
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            UpdateSelectedClusterItem();
        }

        protected override void UpdateVisibleRegion(LatLng pos)
        {
            base.UpdateVisibleRegion(pos);
            
            // The command runs with a null parameter, after the base class has handled the new
            // region.
            CustomMap.RegionWillChangedCommand?.ExecuteIfPossible(null);
        }

        private void UpdateSelectedClusterItem()
        {
            if (CustomMap?.Pins == null || CustomMap.Pins.Count == 0) 
                return;
            
            foreach (var pin in CustomMap.Pins)
            {
                // The first pin without a cluster item ends the whole pass, so later pins keep
                // their old state and UpdateClusters is not called.
                if (!TryGetClusterItemForPin(pin, out ClusterItem clusterItem))
                    return;
                
                if (pin.BindingContext.Equals(CustomMap.SelectedItem))
                {
                    clusterItem.IsSelected = true;
                    
                    if (TryGetMarkerForClusterItem(clusterItem, out Marker marker))
                    {
                        // Only location pins show their window when selected, as decided by
                        // ShouldShowInfoWindow.
                        if (clusterItem.ShouldShowInfoWindow) 
                            marker.ShowInfoWindow();
                        else
                            marker.HideInfoWindow();
                     
                        marker.SetIcon(BitmapDescriptorFactoryExtensions.FromVector(Context, clusterItem.GetIconResourceId().Value));
                    }
                }
                else
                {
                    clusterItem.IsSelected = false;
                    
                    if (TryGetMarkerForClusterItem(clusterItem, out Marker marker))
                        marker.SetIcon(BitmapDescriptorFactoryExtensions.FromVector(Context, clusterItem.GetIconResourceId().Value));
                }
            }

            UpdateClusters();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                case "ItemsSource":
                case "SelectedItem":
                    UpdateSelectedClusterItem();
                    break;

                // Before CreateClusterRenderer has run there is no renderer, so a change reported
                // at that point does not reach it.
                case "IsClusteringEnabled":
                    if (_clusterRenderer != null)
                        _clusterRenderer.IsClusteringEnabled = CustomMap.IsClusteringEnabled;
                    break;

                default:
                    break;
            }
        }
    }
}
