/*
 * Builds the page from compiled XAML, then sets the item template used for each item bound to
 * OtherContractsLayout.
 */
using FenteVel.Mobile.Features.MyContracts;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.MyContracts;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MyContractsPage : GenericCardPage<MyContractsPageViewModel>
{

	public MyContractsPage()
	{
		InitializeComponent();

		// Runs after InitializeComponent, because that call assigns the OtherContractsLayout
		// field.
		BindableLayout.SetItemTemplate(OtherContractsLayout, LoadDataTemplate());
	}
}
