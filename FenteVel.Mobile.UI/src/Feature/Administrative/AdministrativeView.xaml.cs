/*
 * Code-behind for a content view whose layout is defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Administrative
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class AdministrativeView : ContentView
  {
    public AdministrativeView()
    {
      // Builds the child elements declared in the XAML markup.
      InitializeComponent();
    }
  }
}
