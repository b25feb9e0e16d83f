/*
 * Page whose XAML is compiled at build time; its constructor builds the markup's controls, then
 * binds a MyPersonalDataPageViewModel.
 */
using FenteVel.Mobile.UI.Control;
using FenteVel.Mobile.UI.Control.Page;
using FenteVel.Mobile.UI.Converter;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FenteVel.Mobile.Features.MyPersonalData;
namespace FenteVel.Mobile.UI.Feature.MyPersonalData
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyPersonalDataPage : CardPage
    {
        public MyPersonalDataPage()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the page's controls already exist when the view
            // model is bound.
            BindViewModel<MyPersonalDataPageViewModel>();
        }
    }
}
