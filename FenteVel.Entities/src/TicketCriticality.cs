namespace FenteVel.Entities;

/// <summary>
/// Enumeration sur le niveau de criticité d'un ticket
/// </summary>
public enum TicketCriticality : byte
{
    /// <summary>
    /// Niveau Faible
    /// <para>Le problème rencontré n'a pas d'incidence majeure et ne perturbe pas l'usage du service</para>
    /// </summary>
    Low = 0,

    /// <summary>
    /// Niveau Élevé
    /// <para>Le problème rencontré a des conséquences sur l'usage du service, mais son usage n'est pas totalement difficile et/ou impossible à utiliser</para>
    /// </summary>
    High = 5
}
