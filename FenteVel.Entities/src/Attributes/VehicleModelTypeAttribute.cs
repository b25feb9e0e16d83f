using System;
using FenteVel.Entities;

namespace FenteVel.Entities.Attributes;

/// <summary>
/// Attribute utilisé pour spécifier le type de modèle de véhicule.
/// </summary>
[AttributeUsage(System.AttributeTargets.Field)]
public class VehicleModelTypeAttribute : System.Attribute
{
    /// <summary>
    /// Obtient ou définit le type de modèle de véhicule.
    /// </summary>
    public Wheeler.Entities.VehicleModelType VehicleModelType { get; private set; }

    /// <summary>
    /// Initialise une nouvelle instance de la classe <see cref="VehicleModelTypeAttribute"/>.
    /// </summary>
    /// <param name="vehicleModelType">Le type de modèle de véhicule.</param>
    public VehicleModelTypeAttribute(Wheeler.Entities.VehicleModelType vehicleModelType)
    {
        // Links an AnomalyLocalization field to a model type. The four-wheeler views sit below 100
        // and the two-wheeler CenterView sits at 100.
        this.VehicleModelType = vehicleModelType;
    }
}
