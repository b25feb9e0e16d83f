/*
 * Extends the Xamarin.Forms map with bindable properties so a view model can read the visible
 * region, ask the map to move, toggle clustering, supply a region-change command and track a
 * selected item. The visible region flows outward: when the base map reports a VisibleRegion
 * change, it is copied into MapSpan, whose one-way-to-source binding pushes it to the bound
 * source. Move requests flow inward: setting MapSpanRequest fires its changed callback, which
 * calls MoveToRegion.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace FenteVel.Mobile.UI.Feature.Map
{
    public class CustomMap : Xamarin.Forms.Maps.Map
    {
        /// <summary>
        /// With OneWayToSource, the map writes this value and the binding source receives it, while
        /// source changes never flow back into the map.
        /// </summary>
        public static readonly BindableProperty MapSpanProperty = BindableProperty.Create("MapSpan", typeof(MapSpan), typeof(CustomMap), null, BindingMode.OneWayToSource, null, null, null, null, null);
        /// <summary>
        /// Changes to this value are what invoke UpdateMapSpanRequest below, making this the
        /// inbound channel for moving the map.
        /// </summary>
        public static readonly BindableProperty MapSpanRequestProperty = BindableProperty.Create("MapSpan", typeof(MapSpan), typeof(CustomMap), null, BindingMode.TwoWay, null, UpdateMapSpanRequest, null, null, null);
        public static readonly BindableProperty IsClusteringEnabledProperty = BindableProperty.Create("IsClusteringEnabled", typeof(bool), typeof(CustomMap), null, BindingMode.OneWay, null, null, null, null, null);
        public static readonly BindableProperty RegionWillChangedCommandProperty = BindableProperty.Create("RegionWillChangedCommand", typeof(ICommand), typeof(CustomMap), null, BindingMode.OneWay, null, null, null, null, null);
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create("SelectedItem", typeof(object), typeof(CustomMap), null, BindingMode.TwoWay, null, null, null, null, null);

        public bool IsClusteringEnabled
        {
            get { return (bool)GetValue(IsClusteringEnabledProperty); }
            set { SetValue(IsClusteringEnabledProperty, value); }
        }

        public MapSpan MapSpan
        {
            get { return (MapSpan)GetValue(MapSpanProperty); }
            set { SetValue(MapSpanProperty, value); }
        }

        public MapSpan MapSpanRequest
        {
            get { return (MapSpan)GetValue(MapSpanRequestProperty); }
            set { SetValue(MapSpanRequestProperty, value); }
        }

        public ICommand RegionWillChangedCommand
        {
            get { return (ICommand)GetValue(RegionWillChangedCommandProperty); }
            set { SetValue(RegionWillChangedCommandProperty, value); }
        }

        public Object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // The map updates VisibleRegion after moves and panning, so mirroring it here keeps
            // MapSpan current without a separate event handler.
            if (propertyName == "VisibleRegion")
            {
                this.MapSpan = this.VisibleRegion;
            }
        }

        static void UpdateMapSpanRequest(BindableObject bindable, object oldValue, object newValue)
        {
            var map = (CustomMap)bindable;
            // The pattern match skips null or non-MapSpan values, so clearing the request leaves
            // the map where it is.
            if (newValue is MapSpan span)
            {
                map.MoveToRegion(span);
            }
        }
    }
}
