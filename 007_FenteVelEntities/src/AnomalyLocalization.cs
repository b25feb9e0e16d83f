using FenteVel.Entities.Attributes;
using Wheeler.Entities;

namespace FenteVel.Entities;

/// <summary>
/// Enumération des localisations possibles pour une anomalie
/// </summary>
/// <remarks>
/// A partir de l'intervalle 100, les valeurs ne doivent plus être sérialisés pour stockage en base
/// </remarks>
public enum AnomalyLocalization : byte
{
    /// <summary>
    /// Avant gauche (cliquable sur le schéma de localisation des anomalies)
    /// </summary>
    [VehicleModelType(VehicleModelType.FourWheeler)]
    [TypeAnomalyLocalization(TypeAnomalyLocalization.VehicleViews)]
    FrontLeftView = 0,
    /// <summary>
    /// Avant droit (cliquable sur le schéma de localisation des anomalies)
    /// </summary>
    [VehicleModelType(VehicleModelType.FourWheeler)]
    [TypeAnomalyLocalization(TypeAnomalyLocalization.VehicleViews)]
    FrontRightView = 1,
    /// <summary>
    /// Milieu gauche (cliquable sur le schéma de localisation des anomalies)
    /// </summary>
    [VehicleModelType(VehicleModelType.FourWheeler)]
    [TypeAnomalyLocalization(TypeAnomalyLocalization.VehicleViews)]
    MiddleLeftView = 2,
    /// <summary>
    /// Milieu droit (cliquable sur le schéma de localisation des anomalies)
    /// </summary>
    [VehicleModelType(VehicleModelType.FourWheeler)]
    [TypeAnomalyLocalization(TypeAnomalyLocalization.VehicleViews)]
    MiddleRightView = 3,
    /// <summary>
    /// Arrière gauche (cliquable sur le schéma de localisation des anomalies)
    /// </summary>
    [VehicleModelType(VehicleModelType.FourWheeler)]
    [TypeAnomalyLocalization(TypeAnomalyLocalization.VehicleViews)]
    LeftRearView = 4,
    /// <summary>
    /// Arrière droit (cliquable sur le schéma de localisation des anomalies)
    /// </summary>
    [VehicleModelType(VehicleModelType.FourWheeler)]
    [TypeAnomalyLocalization(TypeAnomalyLocalization.VehicleViews)]
    RightRearView = 5,

    /// <summary>
    /// Tableau de bord
    /// </summary>
    [VehicleModelType(VehicleModelType.FourWheeler)]
    [TypeAnomalyLocalization(TypeAnomalyLocalization.DashboardViews)]
    DashboardView = 50,

    /// <summary>
    /// Vue centrale
    /// </summary>
    [VehicleModelType(VehicleModelType.TwoWheeler)]
    [TypeAnomalyLocalization(TypeAnomalyLocalization.VehicleViews)]
    CenterView = 100,
}
