/*
 * Welcome screen that passes its navigation service to the template base class, then loads its
 * build-time compiled XAML layout.
 */
using DaldeZo.Library.Mobile.Navigation;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Welcome;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class WelcomePage : WelcomeTemplatePage
{
    public WelcomePage(INavigationViewService navigationViewService)
        : base(navigationViewService)
    {
        InitializeComponent();
    }
}
