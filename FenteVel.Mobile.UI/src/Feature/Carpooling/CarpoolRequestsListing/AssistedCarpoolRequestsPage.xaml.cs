/*
 * Code-behind for a page whose layout is declared in XAML, compiled at build time, and which
 * inherits its navigation bar and view-model typing from a generic base page; its only own logic
 * is loading that markup.
 */
using System;
using DaldeZo.Library.Mobile.UI.Controls.CompleteCollectionView.Old;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Grid = Xamarin.Forms.Grid;
using Label = Xamarin.Forms.Label;

namespace FenteVel.Mobile.UI.Feature.Carpooling.CarpoolRequestsListing
{
    using global::FenteVel.Mobile.Features.Carpooling.CarpoolRequestsListing;
    using global::FenteVel.Mobile.Features.Carpooling.Resources;
    using global::FenteVel.Mobile.UI.Control.Page;
    using global::FenteVel.Mobile.UI.Converter;
    using global::FenteVel.Mobile.UI.Feature.Bookings;
    using global::FenteVel.Mobile.UI.Feature.Carpooling.Converters;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AssistedCarpoolRequestsPage : GenericNavigationBarPage<AssistedCarpoolRequestsPageViewModel>
    {
        public AssistedCarpoolRequestsPage()
        {
            // Builds the controls declared in the XAML; any code touching named elements must run
            // after this call.
            InitializeComponent();
        }
    }
}
