/*
 * Code-behind for a compiled XAML page whose base class is typed by
 * PersonalContractFormPageViewModel.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FenteVel.Mobile.UI.Common.Page;
using FenteVel.Mobile.Features.MyContracts;

namespace FenteVel.Mobile.UI.Feature.MyContracts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PersonalContractFormPage : NavigationBarPage<PersonalContractFormPageViewModel>
    {
        public PersonalContractFormPage()
        {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
