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
    [VehicleModelType(VehicleModelType.Car)]
    [TypeAnomalyLocalization(TypeAnomalyLocalization.VehicleViews)]
    FrontLeftView = 0,
    /// <summary>
    /// Avant droit (cliquable sur le schéma de localisation des anomalies)
    /// </summary>
    [VehicleModelType(VehicleModelType.Car)]
    [TypeAnomalyLocalization(TypeAnomalyLocalization.VehicleViews)]
    FrontRightView = 1,
    /// <summary>
    /// Milieu gauche (cliquable sur le schéma de localisation des anomalies)
    /// </summary>
    [VehicleModelType(VehicleModelType.Car)]
    [TypeAnomalyLocalization(TypeAnomalyLocalization.VehicleViews)]
    MiddleLeftView = 2,
    /// <summary>
    /// Milieu droit (cliquable sur le schéma de localisation des anomalies)
    /// </summary>
    [VehicleModelType(VehicleModelType.Car)]
    [TypeAnomalyLocalization(TypeAnomalyLocalization.VehicleViews)]
    MiddleRightView = 3,
    /// <summary>
    /// Arrière gauche (cliquable sur le schéma de localisation des anomalies)
    /// </summary>
    [VehicleModelType(VehicleModelType.Car)]
    [TypeAnomalyLocalization(TypeAnomalyLocalization.VehicleViews)]
    LeftRearView = 4,
    /// <summary>
    /// Arrière droit (cliquable sur le schéma de localisation des anomalies)
    /// </summary>
    [VehicleModelType(VehicleModelType.Car)]
    [TypeAnomalyLocalization(TypeAnomalyLocalization.VehicleViews)]
    RightRearView = 5,
    /// <summary>
    /// Dessous arrière: last of the car views kept by the obsolete GetCarViews; it carries no
    /// model type, so the localization lists filtered by model type leave it out.
    /// </summary>
    UnderRearView = 6,

    /// <summary>
    /// Tableau de bord
    /// </summary>
    [VehicleModelType(VehicleModelType.Car)]
    [TypeAnomalyLocalization(TypeAnomalyLocalization.DashboardViews)]
    DashboardView = 50,

    /// <summary>
    /// Vue centrale
    /// </summary>
    [VehicleModelType(VehicleModelType.Bike)]
    [TypeAnomalyLocalization(TypeAnomalyLocalization.VehicleViews)]
    CenterView = 100,
}
