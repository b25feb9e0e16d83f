/*
 * Registers the four authentication view models (username, login, forgotten password and SSO) with
 * the module's dependency definitions, each added as a transient.
 */
using FenteVel.Mobile.Features.Authentication;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Features.Authentication
{
    public class AuthenticationModule : ModuleBase
    {
        public AuthenticationModule()
        {
            DependencyDefinitions.AddTransient<UsernameViewModel>();
            DependencyDefinitions.AddTransient<LoginPageViewModel>();
            DependencyDefinitions.AddTransient<ForgottenPasswordPageViewModel>();
            DependencyDefinitions.AddTransient<SsoPageViewModel>();
        }
    }
}
