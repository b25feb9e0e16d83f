using FenteVel.Entities.Attributes;

namespace FenteVel.Entities;

/// <summary>
/// Enumération des niveaux de tolérance de détour en cours de route pour le covoiturage
/// </summary>
public enum CarpoolingDetourTolerance : byte
{
    /// <summary>
    /// 0 km
    /// </summary>
    [CarpoolingToleranceKilometers(0)]
    [CarpoolingToleranceMiles(0)]
    Level0 = 0,

    /// <summary>
    /// jusqu'à 3km
    /// </summary>
    [CarpoolingToleranceKilometers(3)]
    [CarpoolingToleranceMiles(2)]
    Level1 = 1,

    /// <summary>
    /// jusqu'à 7km
    /// </summary>
    [CarpoolingToleranceKilometers(7)]
    [CarpoolingToleranceMiles(4)]
    Level2 = 2,

    /// <summary>
    /// jusqu'à 10km
    /// </summary>
    [CarpoolingToleranceKilometers(10)]
    [CarpoolingToleranceMiles(6)]
    Level3 = 3,
}
