/*
 * Sets up a compiled XAML popup for one contract, loading its layout and then binding a view model
 * type to it with that contract's id.
 */
using System;
using FenteVel.Entities;
using FenteVel.Mobile.Features.Invoices;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Invoices
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AddPaymentCardToContractPopup
	{
		public AddPaymentCardToContractPopup (Guid contractId)
		{
			InitializeComponent ();

			this.BindViewModel<AddPaymentCardToContractPopupViewModel>(contractId);
		}
	}
}
