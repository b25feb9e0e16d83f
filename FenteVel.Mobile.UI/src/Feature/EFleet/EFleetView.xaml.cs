/*
 * Code-behind for a XAML view whose markup is compiled at build time and loaded on construction.
 */
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.EFleet;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class EFleetView : ContentViewBase {
    #region Constructors

    public EFleetView() {
        // Builds the controls declared in the paired XAML, so without this call the view stays
        // empty.
        this.InitializeComponent();
    }

    #endregion
}
