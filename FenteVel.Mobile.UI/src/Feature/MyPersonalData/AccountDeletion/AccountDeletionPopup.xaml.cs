/*
 * Code-behind for a popup typed to AccountDeletionPopupViewModel, with its layout defined in
 * build-compiled XAML.
 */
namespace FenteVel.Mobile.UI.Feature.MyPersonalData.AccountDeletion;

using FenteVel.Mobile.UI.Common.Popup;
using Features.MyPersonalData.AccountDeletion;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class AccountDeletionPopup : Popup<AccountDeletionPopupViewModel>
{
    #region Constructors

    public AccountDeletionPopup() : base(null)
    {
        // Builds the visual tree declared in the XAML.
        InitializeComponent();
    }

    #endregion
}
