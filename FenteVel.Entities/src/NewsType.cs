namespace FenteVel.Entities;

/// <summary>
/// Type de message
/// </summary>
public enum NewsType
{
    /// <summary>
    /// Le message est à destination des utilisateurs
    /// </summary>
    Subscriber = 0,
    /// <summary>
    /// Le message est à destination des administrateurs et des gestionnaires
    /// </summary>
    Administrator = 1,
}
