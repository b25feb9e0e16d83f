/*
 * Partial page class on a card page typed to the invoices view model; its constructor builds the
 * XAML layout and then calls RegisterMessages.
 */
using FenteVel.Mobile.Features.Invoices;
using FenteVel.Mobile.UI.Control.Page;
using DaldeZo.Library.Mobile.Extensions;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Invoices
{
   [XamlCompilation(XamlCompilationOptions.Compile)]
   public partial class InvoicesPage : GenericCardPage<InvoicesPageViewModel>
   {
      #region Constructors
      public InvoicesPage()
      {
         // Creates the controls declared in this page's compiled XAML.
         this.InitializeComponent();
         this.RegisterMessages();
      }
      #endregion // Constructors
   }
}
