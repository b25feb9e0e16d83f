namespace FenteVel.Entities;

/// <summary>
/// Les categories de permis possibles
/// </summary>
public enum PersonDriverLicenseCategory : byte
{
    /// <summary>
    /// None is 0, so an unset category reads as no license.
    /// </summary>
    None = 0,
    /// <summary>
    /// Permis de type B
    /// </summary>
    B = 1,
    /// <summary>
    /// Permis de type BEA
    /// </summary>
    BEA = 2,
    /// <summary>
    /// Car licence of another class than B
    /// </summary>
    Other = 3,
    /// <summary>
    /// Motorcycle licence
    /// </summary>
    Moto = 4,
    /// <summary>
    /// Motorcycle and car licence
    /// </summary>
    MotoAndCar = 5
}
