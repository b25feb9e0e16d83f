using System;

namespace Apollon.BusinessObject
{
  /// <summary>
  /// Entité avec les informations nécessaires à l'export des informations de saturations par station.
  /// </summary>
  public class SaturationsExport
  {
    /// <summary>
    /// Constructeur pour la création d'une instance de <see cref="SaturationsExport" />.
    /// </summary>
    public SaturationsExport()
    {

    }

    /// <summary>
    /// Identifiant de la station.
    /// </summary>
    public int LormevexLocationId { get; set; }

    /// <summary>
    /// Date du jour.
    /// </summary>
    public DateTime Date { get; set; }
    /// <summary>
    /// Nombre de véhicules stationnés utilisés simultanéments sur toute la journée.
    /// </summary>
    /// <remarks>Cet indicateur est obtenu en faisant le maximum des véhicules utilisés simultanéments par tranche de 5 minutes sur toute la journée (288 tranches).</remarks>
    public int DailyMaxSimultaneousUsedVehicles { get; set; }
    /// <summary>
    /// Nombre de véhicules stationnés actifs simultanéments (état résidence non étendu) sur toute la journée.
    /// </summary>
    /// <remarks>Cet indicateur est obtenu en faisant le maximum des véhicules stationnés actifs simultanéments par tranche de 15 minutes sur toute la journée (96 tranches).</remarks>
    public int DailyMaxActiveVehicles { get; set; }
    /// <summary>
    /// Nombre de véhicules stationnés simultanéments sur toute la journée.
    /// </summary>
    /// <remarks>Cet indicateur est obtenu en faisant le maximum des véhicules stationnés simultanéments par tranche de 15 minutes sur toute la journée (96 tranches).</remarks>
    public int DailyMaxVehicles { get; set; }
  }
}
