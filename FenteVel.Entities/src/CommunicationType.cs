namespace FenteVel.Entities;

/// <summary>
/// Types des communications/ notifications
/// </summary>
public enum CommunicationType : short
{
    /********************************************************/
    /*  PERSON                                              */
    /********************************************************/
    #region Person

    /// <summary>
    /// Confirmation d'e-mail suite à la création/modification d'un compte utilisateur
    /// </summary>
    PersonEmailConfirmation = 0,
    /// <summary>
    /// L'utilisateur a demandé à ce que le mot-de-passe soit modifié
    /// </summary>
    PersonResetPassword = 1,
    /// <summary>
    /// Confirmation de la création d'un compte utilisateur
    /// </summary>
    PersonRegistrationConfirmation = 2,
    /// <summary>
    /// Avertissement relatif à l'inactivité du compte
    /// </summary>
    PersonInactivityWarning = 3,

    /// <summary>
    /// Confirmation de la création d'un compte utilisateur par un manager du type globalfleet
    /// </summary>
    PersonRegistrationConfirmationManager = 4,
    /// <summary>
    /// E-mail au DPD pour qu'il puisse demander la RGPD des données utilisateurs
    /// </summary>
    PersonRequestDeletion = 5,
    /// <summary>
    /// E-mail de confirmation de la RGPD des données utilisateurs envoyé à l'utilisateur dont les données ont été supprimées, avec la totalité des données utilisateurs fourni
    /// </summary>
    PersonConfirmDeletion = 6,
    /// <summary>
    /// Envoi du lien pour se connecter à l'application Car Sharing Client depuis la page de demande de connexion
    /// </summary>
    PersonCarSharingLogin = 7,
    /// <summary>
    /// Confirmation de l'adresse mail d'un utilisateur et validation de la première étape de création de son compte sur son application
    /// </summary>
    PersonUnvalidatedRegistration = 8,
    /// <summary>
    /// Confirmation de la création d'un compte utilisateur par un administrateur du type globalfleet
    /// </summary>
    AdministratorPersonRegistrationConfirmation = 9,
    #endregion

    /********************************************************/
    /*  BOOKING                                             */
    /********************************************************/

    #region Booking

    BookingConfirmAdd = 1000,
    /// <summary>
    /// The underlying type is short, so values must stay at or below 32767. A Manager suffix marks
    /// the copy of a notification sent to the manager rather than the user.
    /// </summary>
    BookingConfirmAddManager = 1001,
    BookingConfirmUpdate = 1002,
    BookingConfirmDelete = 1003,
    BookingConfirmUpdateStart = 1004,
    BookingNotStart = 1005,
    BookingStop = 1006,
    BookingStopManager = 1007,
    BookingStartReminder = 1008,
    BookingStopReminder = 1009,
    BookingFreeFloatingStart = 1010,
    BookingNotStartManager = 1011,
    BookingConfirmUpdateManager = 1012,
    BookingConfirmDeleteManager = 1013,
    BookingDelayInformation = 1014,
    BookingDelayInformationManager = 1015,
    BookingFreeFloatingStartManager = 1016,
    BookingReassigned = 1017,
    BookingReassignedManager = 1018,
    BookingCanceledBecausePaymentFailed = 1019,
    BookingNotReassigned = 1020,
    BookingNotReassignedManager = 1021,
    /// <summary>
    /// 1022 is skipped, so the values are not contiguous. Look up a type by name, not by offset.
    /// </summary>
    BookingFailureChargeBlock = 1023,
    /// <summary>
    /// Notification envoyé au gestionnaire lorsque la réaffectation d'une réservation à échoué et que la réservation n'a pas été annulé
    /// </summary>
    BookingNotReassignedNotCancelled = 1024,
    /// <summary>
    /// Notification envoyé au gestionnaire lorsque la réaffectation d'une réservation à échoué et que la réservation n'a pas été annulé
    /// </summary>
    BookingNotReassignedNotCancelledManager = 1025,
    /// <summary>
    /// The values continue from 1026 after the two documented entries and must stay stable.
    /// </summary>
    BookingAtypical = 1026,
    BookingSearch = 1027,
    BookingNotFullyPaid = 1028,
    InvoiceCreatedByAdmin = 1029,
    BookingUnsuccessfulSearch = 1030,
    InvoiceRefundNew = 1031,
    InvoiceUnpaid = 1032,
    #endregion

    /********************************************************/
    /*  VEHICLE                                             */
    /********************************************************/
    #region Vehicle

    VehicleBatteryVoltageManager = 2000,
    /// <summary>
    /// 2002 is unused in the vehicle range.
    /// </summary>
    VehiclePercentageEnergyLeftManager = 2001,
    VehicleNewAnomalyManager = 2003,
    VehicleEndInterventionManager = 2004,
    VehicleNewBlockingAnomalyManager = 2005,
    VehicleBatteryFullyChargedManager = 2006,
    VehicleOutsideTerritoryManager = 2007,
    VehicleUsedOutsideOfBookingManager = 2008,

    #endregion

    /********************************************************/
    /*  TICKET                                              */
    /********************************************************/
    #region Ticket

    TicketUpdateManager = 3000,

    #endregion

    /********************************************************/
    /*  MESSAGE                                             */
    /********************************************************/
    #region Message
    MessageNew = 4000,
    /// <summary>
    /// EfleetSignificantPrivateModePeriod shares the message range even though its name is not
    /// prefixed Message.
    /// </summary>
    MessageNewManager = 4001,
    EfleetSignificantPrivateModePeriod = 4002,
    #endregion

    /********************************************************/
    /*  CARPOOLING                                          */
    /********************************************************/
    #region Carpooling

    CarpoolingRequestSentPassenger = 5000,
    /// <summary>
    /// Carpooling types come in driver and passenger variants that go to different recipients.
    /// </summary>
    CarpoolingRequestSentDriver = 5001,
    CarpoolingRequestConfirmedPassenger = 5002,
    CarpoolingRequestDeniedPassenger = 5003,
    CarpoolingCancelledForDriver = 5004,
    CarpoolingCancelledForPassenger = 5005,
    CarpoolingUpdatedForDriver = 5006,
    CarpoolingUpdatedForPassenger = 5007,
    CarpoolingSwitchForPassenger = 5008,

    #endregion

    /********************************************************/
    /*  RECURRENCE                                          */
    /********************************************************/
    #region Recurrence

    RecurrenceNew = 6000,
    /// <summary>
    /// The recurrence types use the 6000 range.
    /// </summary>
    RecurrenceExpiration = 6001,

    #endregion

    /********************************************************/
    /*  CONTRACT                                            */
    /********************************************************/
    #region Contract

    ContractCreditCardExpired = 7000,

    #endregion

    /********************************************************/
    /*  ANOMALY                                            */
    /********************************************************/
    #region Anomaly

    AnomalyTreated = 8000
    #endregion
}
