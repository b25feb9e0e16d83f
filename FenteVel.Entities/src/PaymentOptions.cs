using FenteVel.Entities;

namespace FenteVel.Entities;

/// <summary>
/// Liste des moyens de paiements possibles
/// </summary>
/// <remarks>
/// Un moyen de paiement autorisé a la valeur 1 (valeur décimale). 
/// Mais les calculs binaires ont tous leur importance pour la parser en string afin de générer le rapport en base, 
/// par exemple, en : insertant/supprimant le bit du moyen de paiement
/// </remarks>
public enum PaymentOptions : byte
{
    /// <summary>
    /// L'utilisateur n'a aucun moyen de paiement
    /// </summary>
    None = 0b00000000,

    /// <summary>
    /// Une carte bancaire est utilisée en débit différé
    /// </summary>
    DirectDebitCard = 0b00000001,

    /// <summary>
    /// Un RIB est utilisé en prélèvement
    /// </summary>
    DirectDebitRIB = 0b00000010,

    /// <summary>
    /// Tout type de paiement possible (carte bancare, RIB)
    /// </summary>
    All = 0b00000011,
}
