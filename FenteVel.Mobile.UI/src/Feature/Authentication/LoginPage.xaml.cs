/*
 * Login page code-behind: the constructor builds the XAML controls, and each appearance runs base
 * handling before focusing the username field.
 */
using System.Runtime.CompilerServices;
using FenteVel.Mobile.Features.Authentication;
using FenteVel.Mobile.Features.Authentication.Resources;
using FenteVel.Mobile.UI.Common.Page;

namespace FenteVel.Mobile.UI.Feature.Authentication;

public partial class LoginPage : NavigationBarPage<LoginPageViewModel>
{
    public LoginPage()
    {
        InitializeComponent();
    }

    /// <inheritdoc />
    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Runs on every appearance, so returning to this page refocuses the username field.
        UsernameView.Focus();
    }
}
