/*
 * Compiled XAML card page that builds its controls, then binds a MyAccountPageViewModel with the
 * requested view state.
 */
using FenteVel.Mobile.Features.MyAccount;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.MyAccount
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyAccountPage : CardPage
	{
        public MyAccountPage(MyAccountViewState myAccountViewState = MyAccountViewState.MyAccount)
        {
			InitializeComponent ();
			// Binding comes after InitializeComponent so the XAML-declared controls exist; callers
			// that omit the argument get MyAccountViewState.MyAccount.
			BindViewModel<MyAccountPageViewModel>(myAccountViewState);
		}
	}
}
