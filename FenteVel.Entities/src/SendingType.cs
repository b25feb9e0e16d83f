namespace FenteVel.Entities;

/// <summary>
/// Liste des envois possibles par notification
/// </summary>
public enum SendingType : byte
{
    /// <summary>
    /// Notification envoyé en mail
    /// </summary>
    Email = 0,
    /// <summary>
    /// Notification envoyé en push notification
    /// </summary>
    Push = 1,
    /// <summary>
    /// Notification envoyé en mail et en push notification
    /// </summary>
    EmailAndPush = 2
}
