/*
 * Customises how the Google Maps clustering library draws markers. Single items take their title,
 * snippet, icon and info-window state from ClusterItem, and groups render as a bubble drawable
 * showing the item count. The count bubble comes from one IconGenerator that the constructor
 * configures and that is reused for every cluster. Clustering stays off until IsClusteringEnabled
 * is set, so until then each pin is drawn individually.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Runtime;
using Android.Views;
using Google.Maps.Android.Clustering;
using Google.Maps.Android.Clustering.View;
using Google.Maps.Android.Ui;
using FenteVel.Mobile.Android.Helpers;
using Java.Util;

namespace FenteVel.Mobile.Android.Renderers.CustomMap
{
    public class CustomClusterRenderer : DefaultClusterRenderer
    {
        private readonly IconGenerator _clusterIconGenerator;

        public CustomClusterRenderer(Context context, GoogleMap map, ClusterManager clusterManager)
            : base(context, map, clusterManager)
        {
            _clusterIconGenerator = new IconGenerator(Application.Context);

            // Construction fails with an exception if the bubble drawable cannot be loaded, rather
            // than producing clusters without a background.
            var bubbleDrawable = Application.Context.GetDrawable(Resource.Drawable.cluster_view)
                                 ?? throw new MissingResourceException("Resource.Drawable.cluster_view", null, Resource.Drawable.cluster_view.ToString());

            var squareTextView = new SquareTextView(context)
            {
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent),
                Id = Resource.Id.text
            };

            // The cast truncates the float density, so a 2.75 screen gives 2 and 24 px of padding
            // per side; if resources or metrics are missing, density falls back to 1 and padding
            // to 12 px.
            var density = (int?)Application.Context.Resources?.DisplayMetrics?.Density ?? 1;

            var sizeForPadding = 12 * density;

            squareTextView.SetPadding(sizeForPadding, sizeForPadding, sizeForPadding, sizeForPadding);

            _clusterIconGenerator.SetContentView(squareTextView);
            _clusterIconGenerator.SetBackground(bubbleDrawable);
            _clusterIconGenerator.SetTextAppearance(Resource.Style.ClusterIcon_TextAppearance);
        }

        protected CustomClusterRenderer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public bool IsClusteringEnabled { get; set; }

        /// <summary>
        /// Runs before a single item's marker exists; when GetIcon returns null, the options keep
        /// whatever icon they already had.
        /// </summary>
        protected override void OnBeforeClusterItemRendered(Java.Lang.Object ci, MarkerOptions markerOptions)
        {
            if (ci is not ClusterItem clusterItem)
                return;

            markerOptions.SetTitle(clusterItem.Title);
            markerOptions.SetSnippet(clusterItem.Snippet);

            var icon = GetIcon(clusterItem);

            if (icon != null)
                markerOptions.SetIcon(icon);
        }

        /// <summary>
        /// The count label is the cluster size as text, for example "7" for seven pins.
        /// </summary>
        protected override void OnBeforeClusterRendered(ICluster cluster, MarkerOptions markerOptions)
        {
            var icon = _clusterIconGenerator.MakeIcon(cluster.Size.ToString());

            markerOptions.SetIcon(BitmapDescriptorFactory.FromBitmap(icon));
        }

        /// <summary>
        /// Info-window state can only be applied once the marker exists, so it is set here and not
        /// in OnBeforeClusterItemRendered.
        /// </summary>
        protected override void OnClusterItemRendered(Java.Lang.Object ci, Marker marker)
        {
            if (ci is not ClusterItem clusterItem)
                return;

            SetInfoWindowVisibility(clusterItem, marker);
        }

        /// <summary>
        /// Re-applies title, snippet, icon and info-window state to an existing marker, so a
        /// changed IsSelected on the item takes effect here.
        /// </summary>
        protected override void OnClusterItemUpdated(Java.Lang.Object ci, Marker marker)
        {
            if (ci is not ClusterItem pin)
                return;

            marker.Title = pin.Title;
            marker.Snippet = pin.Snippet;

            var icon = GetIcon(pin);

            if (icon != null)
                marker.SetIcon(icon);

            SetInfoWindowVisibility(pin, marker);
        }

        protected override void OnClusterUpdated(ICluster cluster, Marker marker)
        {
            var icon = _clusterIconGenerator.MakeIcon(cluster.Size.ToString());

            marker.SetIcon(BitmapDescriptorFactory.FromBitmap(icon));
        }

        /// <summary>
        /// Groups of two or more render as a cluster only while clustering is enabled; a one-item
        /// cluster is always drawn as its item.
        /// </summary>
        protected override bool ShouldRenderAsCluster(ICluster cluster)
        {
            if (!IsClusteringEnabled) return false;

            return cluster.Size > 1;
        }

        /// <summary>
        /// Returns null when the item has no icon id, so callers skip SetIcon; otherwise the id is
        /// passed to the FromVector helper.
        /// </summary>
        private static BitmapDescriptor GetIcon(ClusterItem clusterItem)
        {
            var iconResourceId = clusterItem.GetIconResourceId();

            return !iconResourceId.HasValue ? null : BitmapDescriptorFactoryExtensions.FromVector(Application.Context, iconResourceId.Value);
        }

        private static void SetInfoWindowVisibility(ClusterItem clusterItem, Marker marker)
        {
            if (marker == null)
                return;

            if (clusterItem.ShouldShowInfoWindow)
                marker.ShowInfoWindow();
            else
                marker.HideInfoWindow();
        }
    }
}
