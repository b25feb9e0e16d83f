namespace FenteVel.Mobile.Control.Page;

/// <summary>
/// The illustration of a bottom popup: normal, warning, or none (neutral).
/// </summary>
public enum MessageType
{
    Normal,
    Warning,
    Neutral,

    /// <summary>
    /// The name the bottom popup (010) gives the normal illustration.
    /// </summary>
    Information = Normal
}
