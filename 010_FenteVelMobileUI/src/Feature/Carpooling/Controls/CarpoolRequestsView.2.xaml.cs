using FenteVel.Mobile.Features.Carpooling.CarpoolRequestsListing;
using DaldeZo.Library.Mobile.UI.Controls;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.Controls
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class CarpoolRequestsView : ContentViewBase
  {
    /// <summary>
    /// No default value is given, so EmptyText stays null until set.
    /// </summary>
    public static readonly BindableProperty EmptyTextProperty =
        BindableProperty.Create(nameof(EmptyText), typeof(string), typeof(CarpoolRequestsView));

    public CarpoolRequestsView()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Builds the layout in code; every binding path is a CarpoolRequestsViewModel property name
    /// resolved against the inherited BindingContext.
    /// </summary>
    private void InitializeComponent()
    {
      Root = this;

      var countersLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
      countersLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(CarpoolRequestsViewModel.IsCountersVisible));

      var missedTripsCounterCircle = new CircleLabel();
      missedTripsCounterCircle.SetBinding(CircleLabel.TextProperty, nameof(CarpoolRequestsViewModel.MissedTripsCount));

      CompletedCarpoolsCounterCircle = new CircleLabel();
      var completedCarpoolsCaptionTap = new TapGestureRecognizer();
      completedCarpoolsCaptionTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(CarpoolRequestsViewModel.ShowCompletedCarpoolsCaptionCommand));
      CompletedCarpoolsCounterCircle.GestureRecognizers.Add(completedCarpoolsCaptionTap);
      CompletedCarpoolsCounterCircle.SetBinding(CircleLabel.TextProperty, nameof(CarpoolRequestsViewModel.CompletedCarpoolsCount));

      countersLayout.Children.Add(missedTripsCounterCircle);
      countersLayout.Children.Add(CompletedCarpoolsCounterCircle);

      var previousCarpoolsButton = new Button();
      previousCarpoolsButton.SetBinding(Button.CommandProperty, nameof(CarpoolRequestsViewModel.ShowPreviousCarpoolsCommand));

      var carpoolRequestsForOthersButton = new Button();
      carpoolRequestsForOthersButton.SetBinding(Button.CommandProperty, nameof(CarpoolRequestsViewModel.ShowCarpoolRequestsForOthersCommand));
      carpoolRequestsForOthersButton.SetBinding(VisualElement.IsVisibleProperty, nameof(CarpoolRequestsViewModel.CanShowCarpoolRequestsForOthers));

      var carpoolRequestsCollection = new ContentView();
      carpoolRequestsCollection.SetBinding(BindableObject.BindingContextProperty, nameof(CarpoolRequestsViewModel.CarpoolRequestsCollectionViewModel));

      Content = new StackLayout
      {
        Children =
        {
          countersLayout,
          previousCarpoolsButton,
          carpoolRequestsForOthersButton,
          carpoolRequestsCollection
        }
      };
    }
  }
}
