/*
 * Adds UI registrations to the feature-level authentication module it extends. The constructor
 * registers three pages as transient dependencies, then binds each page to its view model under a
 * string name. Those bindings go into a collection created by the property initializer; no dialogs
 * are supplied.
 */
using FenteVel.Mobile.Features.Authentication;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.UI.Module;

namespace FenteVel.Mobile.UI.Feature.Authentication;

//----------------------------------------------------------------------------------------------------
//                                              class AuthenticationModule
//----------------------------------------------------------------------------------------------------
public class AuthenticationModule : Features.Authentication.AuthenticationModule, IUiModule
{
  //----------------------------------------------------------------------------------------------------
  //                                             constructor 
  //----------------------------------------------------------------------------------------------------
  public AuthenticationModule()
  {
    // Transient means each resolve builds a fresh page instance.
    DependencyDefinitions.AddTransient<LoginPage>();
    DependencyDefinitions.AddTransient<ForgottenPasswordPage>();
    DependencyDefinitions.AddTransient<SsoPage>();

    NavigationDefinitions.AddNavigation<LoginPage, LoginPageViewModel>("Login");
    NavigationDefinitions.AddNavigation<ForgottenPasswordPage, ForgottenPasswordPageViewModel>("ForgottenPassword");
    NavigationDefinitions.AddNavigation<SsoPage, SsoPageViewModel>("SsoAuthentication");
  }

  /// <summary>
  /// The initializer runs before the constructor body, so the AddNavigation calls above find a
  /// non-null collection.
  /// </summary>
  public  Definitions<NavigationDefinition>? NavigationDefinitions { get; } = new();
  /// <summary>
  /// Null on every read; this module defines no dialogs.
  /// </summary>
  public  Definitions<DialogDefinition>?     DialogDefinitions      => null  ;
}
