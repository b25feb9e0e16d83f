namespace FenteVel.Entities;

/// <summary>
/// Eco-driving categories, stored as byte.
/// </summary>
public enum EcoDrivingType : byte
{
    /// <summary>
    /// Phases de freinage
    /// </summary>
    Braking = 0,

    /// <summary>
    /// Phases d'accélération
    /// </summary>
    Acceleration = 1,

    /// <summary>
    /// Phases de virages
    /// </summary>
    Turns = 2,

    /// <summary>
    /// Temps effectué en stationnement
    /// </summary>
    Stop = 3,

    /// <summary>
    /// General follows the four phase kinds, with value 4.
    /// </summary>
    General = 4
}
