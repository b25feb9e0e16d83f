/*
 * Wraps a map pin's binding context as a Google Maps clustering item. Position, title and
 * description are copied once at construction. The marker icon and info-window choice are worked
 * out on each call from the context's view model type and the mutable IsSelected flag, which
 * callers flip to redraw a pin as selected.
 */
using System;
using Android.Gms.Maps.Model;
using Android.Runtime;
using Google.Maps.Android.Clustering;
using FenteVel.Mobile.Features.Map;
using DaldeZo.Library.Mobile.NewViewModel;
using Wheeler.Entities;

namespace FenteVel.Mobile.Android.Renderers.CustomMap
{
    public class ClusterItem : Java.Lang.Object, IClusterItem
    {
        private readonly object _pinBindingContext;

        public ClusterItem(object pinBindingContext, bool isSelected)
        {
            // A fresh Guid per construction means two items built for the same binding context
            // never share an Id.
            Id = Guid.NewGuid();

            _pinBindingContext = pinBindingContext;
            IsSelected = isSelected;

            // Contexts that are not IPinObservable leave Position, Title and Snippet unset.
            if (_pinBindingContext is IPinObservable pinObservable)
            {
                Position = new LatLng(pinObservable.GeographicalLocation.Latitude.Degrees, pinObservable.GeographicalLocation.Longitude.Degrees);
                Title = pinObservable.Title;
                Snippet = pinObservable.Description;
            }
        }

        /// <summary>
        /// Runtime constructor that wraps an existing Java instance; it leaves the binding context
        /// and pin fields unset.
        /// </summary>
        protected ClusterItem(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public Guid Id { get; }

        public bool IsSelected { get; set; }

        public LatLng Position { get; set; }

        /// <summary>
        /// Only a selected LocationPinViewModel shows its info window; on-demand vehicle pins and
        /// any other context never do.
        /// </summary>
        public bool ShouldShowInfoWindow => _pinBindingContext switch
        {
            LocationPinViewModel => IsSelected,
            OnDemandVehiclePinViewModel => false,
            _ => false
        };

        public string Snippet { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Returns null for contexts that are neither location nor on-demand vehicle pins, which
        /// CustomClusterRenderer treats as leaving the marker icon unchanged.
        /// </summary>
        public int? GetIconResourceId()
        {
            return _pinBindingContext switch
            {
                LocationPinViewModel locationPinViewModelPin => GetLocationPin(locationPinViewModelPin),
                OnDemandVehiclePinViewModel onDemandVehiclePinViewModel => GetOnDemandPin(onDemandVehiclePinViewModel),
                _ => null
            };
        }

        private int GetLocationPin(LocationPinViewModel locationPinViewModel)
        {
            // Free locations and asset locations each have a plain and an opened icon, and the
            // opened one is used while the pin is selected.
            if (locationPinViewModel.FenteVelLocationViewModel.FenteVelLocation.IsFreeLocation)
                return IsSelected ? Resource.Drawable.ic_pin_free_opened_small : Resource.Drawable.ic_pin_free_small;
            
            return IsSelected ? Resource.Drawable.ic_pin_asset_opened_small : Resource.Drawable.ic_pin_asset_small;
        }

        private int GetOnDemandBikePin(OnDemandVehiclePinViewModel onDemandVehiclePinViewModel)
        {
            // An unavailable bike ignores selection and always gets the unavailable icon.
            if (!onDemandVehiclePinViewModel.IsVehicleUnavailableForBooking)
                return IsSelected ? Resource.Drawable.ic_pin_bike_opened_small : Resource.Drawable.ic_pin_bike_small;

            return Resource.Drawable.ic_pin_bike_unavailable_small;
        }

        private int GetOnDemandPin(OnDemandVehiclePinViewModel onDemandVehiclePinViewModel)
        {
            // Every vehicle type other than Bike falls through to the generic vehicle icons.
            return onDemandVehiclePinViewModel.VehicleType switch
            {
                VehicleModelType.Bike => GetOnDemandBikePin(onDemandVehiclePinViewModel),
                _ => GetOnDemandVehiclePin(onDemandVehiclePinViewModel)
            };
        }

        private int GetOnDemandVehiclePin(OnDemandVehiclePinViewModel onDemandVehiclePinViewModel)
        {
            if (!onDemandVehiclePinViewModel.IsVehicleUnavailableForBooking)
                return IsSelected ? Resource.Drawable.ic_pin_1t_opened_small : Resource.Drawable.ic_pin_1t_small;

            return Resource.Drawable.ic_pin_1t_unavailable_small;
        }
    }
}
