namespace FenteVel.Entities;

/// <summary>
/// Enumeration sur les types d'exports
/// </summary>
public enum CustomerExportType : byte
{
    /// <summary>
    /// Export des données des utilisateurs
    /// </summary>
    Subscriber = 0,
    /// <summary>
    /// Export des données des véhicules
    /// </summary>
    Vehicle = 1,
    /// <summary>
    /// Export des données des réservations
    /// </summary>
    Booking = 2,
    /// <summary>
    /// Export des données des factures
    /// </summary>
    Invoice = 3,
    /// <summary>
    /// Export des données des tickets
    /// </summary>
    Ticket = 4,
    /// <summary>
    /// Export des données des interventions
    /// </summary>
    Intervention = 5,
    /// <summary>
    /// Export des données des états de frais de déplacements
    /// </summary>
    MobilityCostReport = 6,
    /// <summary>
    /// Export des données comptables
    /// </summary>
    AccountingExport = 7,
    /// <summary>
    /// Export des données de transaction
    /// </summary>
    Transaction = 8,
    /// <summary>
    /// Export des factures impayées
    /// </summary>
    DuedInvoice = 9,
    /// <summary>
    /// Export du taux d'utilisation des véhicules
    /// </summary>
    VehicleUseRate = 10,
    /// <summary>
    /// Export des transactions liées aux factures non soldées (hors avoir)
    /// </summary>
    InvoiceTransaction = 11,
    /// <summary>
    /// Export des avoirs
    /// </summary>
    CreditMemo = 12,
    /// <summary>
    /// Export des données brutes
    /// </summary>
    RawData = 13,
    /// <summary>
    /// Export des données sur l'analyse TCO, sauf km non roulés
    /// </summary>
    Tco = 14,
}
