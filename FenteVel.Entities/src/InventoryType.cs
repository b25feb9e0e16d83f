namespace FenteVel.Entities;

/// <summary>
/// Types d'inventaire possible
/// </summary>
public enum InventoryType : byte
{
    /// <summary>
    /// L'inventaire a été réalisé depuis l'application
    /// </summary>
    CheckIn = 0,
    /// <summary>
    /// retour d'inventaire
    /// </summary>
    CheckOut = 1,
    /// <summary>
    /// L'inventaire a été crée par le gestionnaire
    /// </summary>
    Manager = 2,
    /// <summary>
    /// l'inventaire a été crée par l'abonné eFleetB2C
    /// </summary>
    EFleetSubscriber = 3,
    /// <summary>
    /// l'inventaire a été crée par un mainteneur sur un boitier de réception des clés
    /// </summary>
    KeyCabinet = 4
}
