/*
 * Builds the carpool requests view in code as a three-row grid: counter circles on top, a button
 * for requests for others, then the request list. The counters and the button bind to the view's
 * BindingContext, while the list rebinds to its CarpoolRequestsCollectionViewModel and builds each
 * row with CreateCarpoolRequestCell. The past-rides circle copies its height and width from the
 * completed-carpools circle so the two circles match in size.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.Features.Carpooling.CarpoolRequestsListing;
using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.UI.Converter;
using FenteVel.Mobile.UI.Feature.Bookings;
using FenteVel.Mobile.UI.Feature.Carpooling.Converters;
using DaldeZo.Library.Mobile.UI.Controls;
using DaldeZo.Library.Mobile.UI.Views;

using OldCompleteCollectionView = DaldeZo.Library.Mobile.UI.Controls.CompleteCollectionView.Old.CompleteCollectionView;

namespace FenteVel.Mobile.UI.Feature.Carpooling.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarpoolRequestsView : ContentViewBase
    {
        #region Methods

        /// <summary>
        /// Builds the view in code: merged dictionaries and converters must be set on Resources
        /// before any GetStaticResource lookup below, or the style and brush casts get null.
        /// </summary>
        private void InitializeComponent()
        {
            Root = this;

            var resources = new ResourceDictionary();
            resources.MergedDictionaries.Add(new BookingsDataTemplatesDictionary());
            resources.MergedDictionaries.Add(new BookingsStylesDictionary());
            resources.Add("PassengerToStatusIconPathConverter", new PassengerToStatusIconPathConverter());
            resources.Add("PassengerStatusToStringConverter", new PassengerStatusToStringConverter());
            Resources = resources;

            var mainGrid = new Grid();
            mainGrid.SetValue(Grid.RowDefinitionsProperty, new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto,Auto,*"));

            // Counters
            var countersGrid = new Grid
            {
                Padding = new Thickness(20, 15, 20, 10)
            };
            countersGrid.SetValue(Grid.ColumnDefinitionsProperty, new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("*,*,*"));
            countersGrid.SetBinding(VisualElement.IsVisibleProperty, nameof(CarpoolRequestsViewModel.IsCountersVisible));

            var missedCarpoolsCounterCircle = new CircleLabel();
            Grid.SetColumn(missedCarpoolsCounterCircle, 0);
            missedCarpoolsCounterCircle.CircleBackground = new SolidColorBrush((Color)GetStaticResource("EmergencyFaultIndicatorColor"));
            missedCarpoolsCounterCircle.SetValue(CircleLabel.FooterTextProperty, BookingsResources.MissedCarpoolings);
            missedCarpoolsCounterCircle.SetBinding(CircleLabel.TextProperty, "MissedTripsCount");
            missedCarpoolsCounterCircle.VerticalOptions = LayoutOptions.Start;
            countersGrid.Children.Add(missedCarpoolsCounterCircle);

            CompletedCarpoolsCounterCircle = new CircleLabel();
            Grid.SetColumn(CompletedCarpoolsCounterCircle, 1);
            CompletedCarpoolsCounterCircle.SetBinding(CircleLabel.CommandProperty, "ShowCompletedCarpoolsCaptionCommand");
            CompletedCarpoolsCounterCircle.SetValue(CircleLabel.FooterTextProperty, BookingsResources.Carpools);
            CompletedCarpoolsCounterCircle.SetBinding(CircleLabel.TextProperty, "CompletedCarpoolsCount");
            CompletedCarpoolsCounterCircle.VerticalOptions = LayoutOptions.Start;
            countersGrid.Children.Add(CompletedCarpoolsCounterCircle);

            var pastRidesCircle = new CircleIcon();
            Grid.SetColumn(pastRidesCircle, 2);
            pastRidesCircle.SetBinding(CircleIcon.CommandProperty, "ShowPreviousCarpoolsCommand");
            pastRidesCircle.SetValue(CircleIcon.FooterTextProperty, BookingsResources.PastRides);
            pastRidesCircle.SetBinding(VisualElement.HeightRequestProperty, new Binding("Height", source: CompletedCarpoolsCounterCircle));
            pastRidesCircle.SetValue(CircleIcon.IconProperty, (ImageSource)"resource://FenteVel.Mobile.Image.Past.svg?assembly=FenteVel.Mobile");
            pastRidesCircle.VerticalOptions = LayoutOptions.Start;
            pastRidesCircle.SetBinding(VisualElement.WidthRequestProperty, new Binding("Width", source: CompletedCarpoolsCounterCircle));
            countersGrid.Children.Add(pastRidesCircle);

            mainGrid.Children.Add(countersGrid);

            // Requests for others
            var requestsForOthersGrid = new Grid();
            Grid.SetRow(requestsForOthersGrid, 1);
            requestsForOthersGrid.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: Root));
            requestsForOthersGrid.SetValue(Grid.RowDefinitionsProperty, new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto"));

            var requestsForOthersButton = new CustomButton();
            requestsForOthersButton.SetBinding(CustomButton.CommandProperty, "ShowCarpoolRequestsForOthersCommand");
            requestsForOthersButton.SetBinding(VisualElement.IsVisibleProperty, "CanShowCarpoolRequestsForOthers");
            requestsForOthersButton.Style = (Style)GetStaticResource("PancakeButtonStyle");
            requestsForOthersButton.SetValue(CustomButton.TextProperty, CarpoolResources.CarpoolRequestsForOthers);
            requestsForOthersGrid.Children.Add(requestsForOthersButton);

            mainGrid.Children.Add(requestsForOthersGrid);

            // Requests list
            var requestsCollectionView = new OldCompleteCollectionView();
            Grid.SetRow(requestsCollectionView, 2);
            requestsCollectionView.Margin = new Thickness(0, -10, 0, 0);
            requestsCollectionView.SetBinding(BindableObject.BindingContextProperty, "CarpoolRequestsCollectionViewModel");
            requestsCollectionView.SetBinding(OldCompleteCollectionView.EmptyTextProperty, new Binding("EmptyText", source: Root));
            requestsCollectionView.SetValue(OldCompleteCollectionView.ItemTemplateProperty, new DataTemplate(CreateCarpoolRequestCell));
            mainGrid.Children.Add(requestsCollectionView);

            Content = mainGrid;
        }

        /// <summary>
        /// Looks in this view's resources first, then the application's; returns null when neither
        /// holds the key.
        /// </summary>
        private object GetStaticResource(string key)
        {
            if (Resources.TryGetValue(key, out var value))
                return value;

            object applicationValue = null;
            // With no current Application, the ?. skips the lookup and applicationValue stays
            // null.
            Application.Current?.Resources.TryGetValue(key, out applicationValue);
            return applicationValue;
        }

        #endregion
    }
}
