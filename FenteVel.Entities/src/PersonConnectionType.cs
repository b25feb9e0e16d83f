namespace FenteVel.Entities;

/// <summary>
/// Enumeration des types de connexion possibles
/// </summary>
public enum PersonConnectionType : byte
{
    /// <summary>
    /// La connexion a été réalisée depuis la centrale
    /// </summary>
    API = 0,
    /// <summary>
    /// La connexion a été réalisée depuis le site web utilisateur
    /// </summary>
    Web = 1,
    /// <summary>
    /// La connexion a été réalisée depuis le site d'administration
    /// </summary>
    WebAdministration = 2,
    /// <summary>
    /// Connexion réalisée depuis l'application
    /// </summary>
    Application = 3,
    /// <summary>
    /// Account created through the sign-up form
    /// </summary>
    SignUp = 4,
    /// <summary>
    /// Web sign-in with user name and password
    /// </summary>
    UsernamePassword = 5,
    /// <summary>
    /// Web sign-in through an external (SSO) provider
    /// </summary>
    SignInWithExternalProvider = 6,
}
