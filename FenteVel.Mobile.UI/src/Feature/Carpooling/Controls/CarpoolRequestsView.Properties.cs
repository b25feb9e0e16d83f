using FenteVel.Mobile.Features.Carpooling.CarpoolRequestsListing;
using DaldeZo.Library.Mobile.UI.Controls;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.Controls
{
  public partial class CarpoolRequestsView : ContentViewBase
  {
    /// <summary>
    /// No default value is given, so EmptyText stays null until set.
    /// </summary>
    public static readonly BindableProperty EmptyTextProperty =
        BindableProperty.Create(nameof(EmptyText), typeof(string), typeof(CarpoolRequestsView));

    /// <summary>
    /// Text of the list when it holds no request.
    /// </summary>
    public string EmptyText
    {
      get => (string)GetValue(EmptyTextProperty);
      set => SetValue(EmptyTextProperty, value);
    }

    /// <summary>
    /// This view, the source of the bindings that read EmptyText and BindingContext.
    /// </summary>
    private CarpoolRequestsView Root;

    private CircleLabel CompletedCarpoolsCounterCircle;
  }
}
