/*
 * Backs a XAML-defined resource dictionary, which the XamlCompilation attribute compiles at build
 * time.
 */
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.MyPersonalData
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MyPersonalDataStylesDictionary : Xamarin.Forms.ResourceDictionary
	{
		public MyPersonalDataStylesDictionary()
		{
            // Loads the entries from the paired XAML; without this call the dictionary stays
            // empty.
            InitializeComponent();
		}
	}
}
