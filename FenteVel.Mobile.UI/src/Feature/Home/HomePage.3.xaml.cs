/*
 * Code-behind for the home page, a card page bound to HomePageViewModel, whose constructor runs
 * the base setup and then loads the compiled XAML.
 */
using FenteVel.Mobile.Base.BaseObject.Page;
using FenteVel.Mobile.Common.SegmentedControl;
using FenteVel.Mobile.Features.Home;
using FenteVel.Mobile.Features.Notifications;
using FenteVel.Mobile.UI.Common;
using FenteVel.Mobile.UI.Common.Cell;
using FenteVel.Mobile.UI.Common.Page;
using DaldeZo.Library.Mobile.Common.Device;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Home
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePage : CardPage<HomePageViewModel>
    {
        public HomePage() : base()
        {
            // Builds the controls declared in XAML; named elements stay null until this runs, so
            // code that uses them must come after it.
            InitializeComponent();
        }
    }
}
