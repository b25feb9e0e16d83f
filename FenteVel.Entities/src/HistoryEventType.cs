using System;

namespace FenteVel.Entities;

/// <summary>
/// Enumération des types d'évènement
/// </summary>
public enum HistoryEventType : short
{
    /********************************************************/
    /*  PERSON                                              */
    /********************************************************/
    #region Person

    /// <summary>
    /// Le compte de l'utilisateur est devenu inactif
    /// </summary>
    PersonRegistrationStatusInactive = 0,
    /// <summary>
    /// Le compte de l'utilisateur est devenu en-attente
    /// </summary>
    PersonRegistrationStatusPending = 1,
    /// <summary>
    /// Le compte de l'utilisateur est devenu actif
    /// </summary>
    PersonRegistrationStatusActive = 2,
    /// <summary>
    /// Badge ajouté au système pour ouvrir les véhicules
    /// </summary>
    PersonAddBadge = 10,
    /// <summary>
    /// Badge supprimé au système pour ouvrir les véhicules
    /// </summary>
    PersonDeleteBadge = 11,
    /// <summary>
    /// L'utilisateur a accepté les Termes et Conditions du téléservice
    /// </summary>
    PersonAcceptToS = 12,
    /// <summary>
    /// L'utilisateur a validé son adresse mail lors de l'enregistrement des informations personnelles
    /// </summary>
    PersonAccountConfirmed = 13,
    /// <summary>
    /// L'utilisateur a activé le mode confidentiel
    /// </summary>
    PersonPrivacyModeEnabled = 14,
    /// <summary>
    /// L'utilisateur a désactivé le mode confidentiel
    /// </summary>
    PersonPrivacyModeDisabled = 15,
    /// <summary>
    /// L'utilisateur a été notifié d'une période significative en mode confidentiel en Espace eFleet
    /// </summary>
    PersonPrivacyModeNotify = 16,
    /// <summary>
    /// Changement du parking favori de l'utilisateur
    /// </summary>
    PersonDefaultParking = 17,
    /// <summary>
    /// L'utilisateur a demandé la suppression de son compte
    /// </summary>
    PersonRequestDeletion = 18,
    /// <summary>
    /// These pair with the privacy-mode events, with 19 for enabled and 20 for disabled.
    /// </summary>
    PersonEcoDrivingEnabled = 19,
    PersonEcoDrivingDisabled = 20,

    #endregion

    /********************************************************/
    /*  CONTRACT                                            */
    /********************************************************/
    #region Contract

    ContractActive = 1000,
    /// <summary>
    /// Contract events use the 1000 range.
    /// </summary>
    ContractInactive = 1001,

    #endregion

    /********************************************************/
    /*  VEHICLE                                             */
    /********************************************************/
    #region Vehicle

    VehicleOpenDoor = 2000,
    /// <summary>
    /// The underlying type is short. Vehicle events use the 2000 range, with 2008 and 2009 unused.
    /// </summary>
    VehicleCloseDoor = 2001,
    VehicleImmobilizerEnabled = 2002,
    VehicleImmobilizerDisabled = 2003,
    VehicleOpenDoorBadge = 2004,
    VehicleCloseDoorBadge = 2005,
    VehicleOpenDoorBadgeMaster = 2006,
    VehicleCloseDoorBadgeMaster = 2007,
    VehicleActive = 2010,
    VehicleDisabled = 2011,
    VehicleCarSharingModeOneWay = 2012,
    VehicleCarSharingModeRoundTrip = 2013,
    VehicleBookingModeOnDemand = 2014,
    VehicleBookingModeOnBooking = 2015,
    VehicleBookingModeAll = 2016,
    VehicleHousingNumber = 2017,
    VehicleHousingType = 2018,
    VehicleParking = 2019,
    VehicleOutOfFleet = 2020,
    VehicleParkingOneWay = 2021,
    /// <summary>
    /// The value jumps from 2021 to 2121 here, and later vehicle events continue from this value.
    /// </summary>
    VehicleBackInFleet = 2121,
    /// <summary>
    /// Marked Obsolete but kept so its value stays reserved. Using it raises a compiler warning.
    /// </summary>
    [Obsolete]
    VehicleReassignFrom = 2122,
    /// <summary>
    /// Obsolete like VehicleReassignFrom. The booking-level BookingReassignFrom and
    /// BookingReassignTo (3022/3023) carry the reassignment history.
    /// </summary>
    [Obsolete]
    VehicleReassignTo = 2123,
    /// <summary>
    /// The values continue past 2123 and do not reuse the obsolete ones.
    /// </summary>
    VehicleSolutionTypeEFleet = 2124,
    VehicleSolutionTypeFenteVel = 2125,
    VehicleExtensionNacelleActivation = 2126,
    VehicleExtensionNacelleDeactivation = 2127,
    VehicleWhatsNew = 2128,
    VehicleMonthlyKilometers = 2129,
    /// <summary>
    /// The bike lock events belong to the vehicle range, while requests for them are 5013 and 5014.
    /// </summary>
    LockBike = 2130,
    UnlockBike = 2131,

    #endregion

    /********************************************************/
    /*  BOOKING                                             */
    /********************************************************/
    #region Booking

    BookingCreated = 3000,
    /// <summary>
    /// Booking events use the 3000 range. Failures start at 3100.
    /// </summary>
    BookingUpdated = 3001,
    /// <summary>
    /// Extension de la réservation sans envoi du planning à la centrale
    /// </summary>
    BookingExtended = 3002,
    /// <summary>
    /// 3003 to 3008 follow the booking life cycle. The SendingDelay variants record creation or
    /// update that was sent to the central unit later.
    /// </summary>
    BookingCancelled = 3003,
    BookingInProgress = 3004,
    BookingCompleted = 3005,
    BookingCompletedWithNoShow = 3006,
    BookingCreatedWithSendingDelay = 3007,
    /// <summary>
    /// Mise à jour des réservations (Envoi à la centrale)
    /// </summary>
    BookingUpdatedWithSendingDelay = 3008,
    /// <summary>
    /// The values jump from 3008 to 3020. 3024 to 3027 are also unused.
    /// </summary>
    BookingDriverLicense = 3020,
    BookingFirstEngineStart = 3021,
    BookingReassignFrom = 3022,
    BookingReassignTo = 3023,
    BookingDriverLicenseAssistant = 3028,
    BookingDriverLicenseUnknown = 3029,
    BookingReassignmentTaskForInactiveVehicle = 3030,
    BookingReassignmentTaskForLowEnergyVehicle = 3031,
    BookingReassignmentTaskForLateBooking = 3032,
    BookingReassignmentTaskForIntervention = 3033,
    BookingLastEngineStopDate = 3034,
    BookingReassignmentForBlockingDamage = 3035,
    BookingSimulate = 3036,
    BookingReassignmentForVehicleMaintenance = 3037,
    BookingReassignmentUnknown = 3038,
    BookingReassignmentTaskForLowBatteryVoltage = 3039,
    BookingCancelToInvoice = 3040,
    BookingHousingKeyBoxStateStart = 3041,
    BookingCleanService = 3042,
    /// <summary>
    /// Failure events start at 3100. 3103 and 3121 are unused.
    /// </summary>
    BookingFailureUnknownBadge = 3100,
    BookingFailureEngineStart = 3101,
    BookingFailureLock = 3102,
    BookingFailureGeolocationParking = 3104,
    BookingFailureKeyBox = 3105,
    BookingFailureChargeBlockBooking = 3106,
    BookingFailureOnDemandUnknownBadge = 3107,
    BookingFailureOnDemandUnknownRate = 3108,
    BookingFailureOnDemandInactiveVehicle = 3109,
    BookingFailureOnDemandWrongModeVehicle = 3110,
    BookingFailureOnDemandCreateValidation = 3111,
    BookingFailureOnDemandCreatePlanning = 3112,
    BookingFailureOnDemandCreatePrice = 3113,
    BookingFailureOnDemandCreateVehicle = 3114,
    BookingFailureOnDemandCreateDate = 3115,
    BookingFailureOnDemandCreateRegistration = 3116,
    BookingFailureOnDemandDriverLicense = 3117,
    BookingFailureOnDemandInactiveContract = 3118,
    BookingFailureOnDemandIneligible = 3119,
    BookingFailureOnDemandConfirmValidation = 3120,
    /// <summary>
    /// 3122 follows the gap at 3121. Keep existing numbers when adding failures, and append new
    /// ones after 3142.
    /// </summary>
    BookingReassignmentNotPossible = 3122,
    BookingFailureOnDemandEnergyError = 3123,
    BookingFailureFixKey = 3124,
    BookingFailureSignal = 3125,
    BookingFailureOnDemandCarpoolingParkingError = 3126,
    BookingFailureOnDemandPassengerBookingNotInProgress = 3127,
    BookingFailureOnDemandPassengerNotSeatAvailable = 3128,
    BookingFailureOnDemandPassengerContractError = 3129,
    BookingFailureOnDemandPassengerErrorToAddPassenger = 3130,
    BookingFailureOnDemandPassengerBookingNotCarpooling = 3131,
    BookingFailureSimulate = 3132,
    BookingFailureSendingDelay = 3133,
    BookingSimulationFailure = 3134,
    BookingFailureOtherUserBadge = 3135,
    BookingFailureOnDemandNoMatchingContract = 3136,
    BookingFailureOnDemandDateOverlap = 3137,
    BookingFailureExpiratedMessage = 3138,
    BookingFailureGeolocationTooFar = 3139,
    BookingAtypicalWithoutValidation = 3140,
    BookingFailureUnknownBooking = 3141,
    BookingFailureInvalidNewStatus = 3142,

    #endregion

    /// <summary>
    /// Request failures use 3200 to 3203, outside the booking region but still in the 3000 range.
    /// </summary>
    RequestFailureCreateBooking = 3200,
    RequestFailureUpdateBooking = 3201,
    RequestFailureExtendBooking = 3202,
    /// <summary>
    /// This records acceptance of an atypical initial booking, not a failure, even though it shares
    /// the range.
    /// </summary>
    RequestAcceptedAtypicalInitialBooking = 3203,

    /********************************************************/
    /*  ASSOCIATION                                         */
    /********************************************************/
    #region Association

    AssociationAddPersonContract = 4000,
    /// <summary>
    /// Association events use the 4000 range, as add/delete pairs for contract links.
    /// </summary>
    AssociationDeletePersonContract = 4001,
    AssociationAddVehicleContract = 4002,
    AssociationDeleteVehicleContract = 4003,
    AssociationAddBookingAssistantContract = 4004,
    AssociationDeleteBookingAssistantContract = 4005,
    AssociationAddBookingAssistantSubscriber = 4006,
    AssociationDeleteBookingAssistantSubscriber = 4007,
    AssociationDeleteVehiclePerson = 4008,

    #endregion

    /********************************************************/
    /*  INCOMING REQUEST                                    */
    /********************************************************/
    #region Request

    RequestCreateBooking = 5000,
    /// <summary>
    /// Incoming request events use the 5000 range.
    /// </summary>
    RequestUpdateBooking = 5001,
    RequestExtendBooking = 5002,
    RequestCancelBooking = 5003,
    RequestStartBooking = 5004,
    RequestStopBooking = 5005,
    RequestOpenVehicleDoor = 5006,
    RequestCloseVehicleDoor = 5007,
    RequestVehicleGeolocation = 5008,
    RequestEnableVehicleImmobilizer = 5009,
    RequestDisableVehicleImmobilizer = 5010,
    RequestManagerValidationBookingForCreate = 5011,
    RequestManagerValidationBookingForUpdate = 5012,
    RequestUnlockBike = 5013,
    RequestLockBike = 5014,

    #endregion

    /********************************************************/
    /*  INCOMING REQUEST                                    */
    /********************************************************/
    #region Request from proxy

    ExportRGPD = 6000,

    #endregion

    /********************************************************/
    /*  CONFIRMATION                                        */
    /********************************************************/
    #region Confirmation

    ConfirmStartBooking = 7000,
    /// <summary>
    /// Confirmation events use the 7000 range and mirror the request events.
    /// </summary>
    ConfirmStopBooking = 7001,
    ConfirmOpenVehicleDoor = 7002,
    ConfirmCloseVehicleDoor = 7003,
    ConfirmAcceptedAtypicalBooking = 7004,
    ConfirmNotAcceptedAtypicalBooking = 7005,
    ConfirmAcceptedAtypicalBookingAsAdministrator = 7006,

    #endregion

    /********************************************************/
    /*  EXPORT                                              */
    /********************************************************/
    #region Export

    /// <summary>
    /// Export nouveau généré par l'administrateur pour générer les fichiers d'export
    /// </summary>
    DownloadNewExport = 8000,
    /// <summary>
    /// Téléchargement d'un ancien export pour générer les fichiers d'export
    /// </summary>
    DownloadExistingExport = 8001,

    #endregion
}
