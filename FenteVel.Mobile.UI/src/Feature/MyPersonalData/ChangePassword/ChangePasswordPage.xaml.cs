/*
 * Code-behind for the password page: it builds the XAML layout, binds its view model, and clears
 * entry focus on a tap.
 */
using FenteVel.Mobile.Features.MyPersonalData.ChangePassword;
using FenteVel.Mobile.UI.Control.Page;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.MyPersonalData.ChangePassword
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChangePasswordPage : NavigationBarPage
    {
        public ChangePasswordPage() : base()
        {
            InitializeComponent();
            BindViewModel<ChangePasswordPageViewModel>();
        }

        void OnTapped(object sender, System.EventArgs e)
        {
            // Clearing focus from both password entries lets a tap outside them end editing.
            OldPasswordEntry.Unfocus();
            PasswordEntry.Unfocus();
        }
    }
}
