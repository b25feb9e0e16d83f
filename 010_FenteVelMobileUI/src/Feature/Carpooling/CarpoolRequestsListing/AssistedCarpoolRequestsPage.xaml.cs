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
            InitializeComponent();
        }

        /// <summary>
        /// Row 0 ("Auto") sizes to the header text and row 1 ("*") gives the list all remaining
        /// height. Item views are built on demand through bq.LoadDataTemplate.
        /// </summary>
        private void InitializeComponent()
        {
            this.Resources = (ResourceDictionary)new ResourceDictionary()
            {
                (ResourceDictionary)new BookingsDataTemplatesDictionary(),
                (ResourceDictionary)new BookingsStylesDictionary(),
                {
                    nameof(PassengerToStatusIconPathConverter),
                    (object)new PassengerToStatusIconPathConverter()
                },
                {
                    nameof(PassengerStatusToStringConverter),
                    (object)new PassengerStatusToStringConverter()
                }
            };
            this.Title = (string)CarpoolResources.CarpoolRequestsForOthers;
            Grid grid = new Grid();
            grid.RowDefinitions = (RowDefinitionCollection)new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto,*");
            Label label = new Label();
            label.SetValue(Grid.RowProperty, (object)0);
            label.SetValue(View.MarginProperty, (object)new Thickness(40.0, 20.0, 40.0, 10.0));
            label.SetValue(View.HorizontalOptionsProperty, (object)LayoutOptions.Center);
            label.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
            label.SetValue(Label.TextProperty, (object)CarpoolResources.AssistedCarpoolListingHeaderText);
            grid.Children.Add((View)label);
            CompleteCollectionView completeCollectionView = new CompleteCollectionView();
            completeCollectionView.SetValue(Grid.RowProperty, (object)1);
            completeCollectionView.SetBinding(BindableObject.BindingContextProperty, "AssistedCarpoolRequestsCollectionViewModel");
            completeCollectionView.SetValue(CompleteCollectionView.EmptyTextProperty, (object)CarpoolResources.NoCarpoolRequestsToDisplay);
            DataTemplate dataTemplate = new DataTemplate();
            AssistedCarpoolRequestsPage.bq bq1 = new AssistedCarpoolRequestsPage.bq();
            AssistedCarpoolRequestsPage.bq bq2 = bq1;
            object[] parentValues = new object[4];
            parentValues[0] = (object)dataTemplate;
            parentValues[1] = (object)completeCollectionView;
            parentValues[2] = (object)grid;
            parentValues[3] = (object)this;
            bq2.parentValues = parentValues;
            bq1.root = this;
            ((IDataTemplate)dataTemplate).LoadTemplate = new Func<object>(bq1.LoadDataTemplate);
            completeCollectionView.SetValue(CompleteCollectionView.ItemTemplateProperty, (object)dataTemplate);
            grid.Children.Add((View)completeCollectionView);
            this.NavigationBarContent = (View)grid;
        }

        private sealed partial class bq
        {
            /// <summary>
            /// Filled in order: template, collection view, grid, page.
            /// </summary>
            internal object[] parentValues;
            internal AssistedCarpoolRequestsPage root;
        }
    }
}
