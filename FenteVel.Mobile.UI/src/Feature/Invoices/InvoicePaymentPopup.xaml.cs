/*
 * Code-behind for a popup that receives an Invoice, loads its compiled XAML layout, and then binds
 * an InvoicePaymentPopupViewModel, handing that invoice to the binding call.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Invoices;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Invoices
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvoicePaymentPopup : Popup
    {
        public InvoicePaymentPopup(Invoice invoice)
        {
            InitializeComponent();
            
            BindViewModel<InvoicePaymentPopupViewModel>(invoice);
        }
    }
}
