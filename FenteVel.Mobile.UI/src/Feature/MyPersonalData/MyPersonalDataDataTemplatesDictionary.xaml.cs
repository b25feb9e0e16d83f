/*
 * A resource dictionary whose entries come from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.MyPersonalData {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyPersonalDataDataTemplatesDictionary : ResourceDictionary {
        public MyPersonalDataDataTemplatesDictionary()
        {
            // Loads the XAML-defined resources; skipping it leaves the dictionary empty.
            InitializeComponent();
        }
    }
}
