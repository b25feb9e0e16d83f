/*
 * Xamarin.Forms page that builds its compiled XAML layout, then binds its view model with the new
 * and old anomaly lists it receives.
 */
using FenteVel.Mobile.Features.Inventory.LocalizedAnomaliesDetail;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms.Xaml;
using System.Collections.Generic;

namespace FenteVel.Mobile.UI.Feature.Inventory.LocalizedAnomaliesDetail
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocalizedAnomaliesDetailPage : NavigationBarPage
    {
        public LocalizedAnomaliesDetailPage(IList<FenteVel.BusinessObject.Anomaly> newAnomalies, IList<FenteVel.BusinessObject.Anomaly> oldAnomalies)
        {
            InitializeComponent();
            // Binding comes after InitializeComponent so the XAML controls already exist; the
            // lists are passed new first, old second.
            this.BindViewModel<LocalizedAnomaliesDetailPageViewModel>(newAnomalies, oldAnomalies);
        }
    }
}
