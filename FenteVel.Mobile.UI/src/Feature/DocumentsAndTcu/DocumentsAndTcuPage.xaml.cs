/*
 * Builds a card page from compiled XAML, creating its controls first and then binding a
 * DocumentsAndTcuPageViewModel through the inherited BindViewModel call.
 */
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.DocumentsAndTcu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DocumentsAndTcuPage : CardPage
    {
        public DocumentsAndTcuPage ()
		{
			InitializeComponent ();
			BindViewModel<Mobile.Features.DocumentsAndTcu.DocumentsAndTcuPageViewModel> ();
		}
	}
}
