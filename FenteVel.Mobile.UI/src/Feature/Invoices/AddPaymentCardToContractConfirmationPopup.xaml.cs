/*
 * Code-behind for a popup, with its XAML compiled at build time, that hands the contract to the
 * base Popup.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Invoices;
using FenteVel.Mobile.UI.Common.Popup;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Invoices
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AddPaymentCardToContractConfirmationPopup : Popup
	{
		public AddPaymentCardToContractConfirmationPopup(Contract contract) : base(contract)
		{
			// Builds the XAML-defined controls, after the base constructor has run.
			InitializeComponent();
		}
	}
}
