/*
 * Declares the numeric identifiers for the values the notification system can fill in. Each entity
 * gets its own numeric block: person and passenger from 0, booking from 1000, contract at 1100,
 * vehicle from 2000, parking from 3001, ticket from 4000, rate type from 5001, anomaly from 6000,
 * rate category and invoice sharing 7000 to 7003, recurrence from 8000, and manager from 90000.
 * The enum has no declared base type, so it is an int, which is what lets the manager block sit
 * above 32767. Every member has an explicit value, so reordering members keeps the numbers, but a
 * new member needs a number that is not already taken.
 */
namespace FenteVel.Entities;

/// <summary>
/// Liste de toutes les variables géré par le système de notification
/// </summary>
public enum CommunicationTag
{
    /********************************************************/
    /*  PERSON                                              */
    /********************************************************/
    #region Person

    PersonGenderType = 0,
    PersonLastName = 1,
    PersonFirstName = 2,
    PersonEmail = 3,
    PersonPhoneNumber = 4,
    /// <summary>
    /// The numbers jump from 4 to 8 here, and 5 to 7 belong to no member. A new person tag placed
    /// in that gap must not reuse a number another member already holds.
    /// </summary>
    PersonUrl = 8,
    PersonCallBackUrl = 9,    

    /// <summary>
    /// Passenger tags take the 10 to 23 range next to the person tags rather than a block of their
    /// own. Their ReassignTo counterparts sit in the vehicle block, from 2025 to 2030.
    /// </summary>
    PassengerGenderType = 10,
    PassengerLastName = 11,
    PassengerFirstName = 12,
    PassengerEmail = 13,
    PassengerPhoneNumber = 14,
    PassengerSeats = 15,
    PassengerComment = 16,

    PassengerParkingFrom = 17,
    PassengerCityFrom = 18,
    PassengerAddressFrom = 19,
    PassengerParkingTo = 20,
    PassengerCityTo = 21,
    PassengerAddressTo = 22,
    PassengerTravelDate = 23,

    PersonDefaultContractName = 24,
    PersonDefaultParkingName = 25,

    /// <summary>
    /// The number 28 is skipped between the download links and the data protection e-mail tag at
    /// 29.
    /// </summary>
    PersonAndroidDownloadLink = 26,
    PersonIosDownloadLink = 27,
    /// <summary>
    /// Tag de l'adresse e-mail du DPD (délégué à la protection des données)
    /// </summary>
    PersonDataProtectionEmail = 29,

    PassengerLongitude = 30,
    PassengerLatitude = 31,

    PersonPackageName = 32,
    PassengerCompleteAddressFrom = 33,
    PassengerCompleteAddressTo = 34,

    #endregion

    /********************************************************/
    /*  BOOKING                                             */
    /********************************************************/
    #region Booking

    BookingCode = 1000,
    /// <summary>
    /// Four date tags are split into actual and theoretical start and end dates. The ReassignTo
    /// versions at 1013 and 1014 only cover the theoretical pair.
    /// </summary>
    BookingStartDateLocal = 1001,
    BookingEndDateLocal = 1002,
    BookingTheoreticalStartDateLocal = 1003,
    BookingTheoreticalEndDateLocal = 1004,
    BookingPrice = 1005,
    BookingDuration = 1006,
    BookingDelay = 1007,
    BookingReminderTime = 1008,
    BookingCodeReassigned = 1009,
    BookingCancellationReason = 1010,
    BookingReassignmentReason = 1011,
    BookingEstimatedDistance = 1012,

    /// <summary>
    /// These tags match 1003, 1004 and 1012 under a ReassignTo name, and so does
    /// BookingPinCodeReassignTo at 1029. They are numbered separately and are not derived from the
    /// base value by any fixed offset.
    /// </summary>
    BookingTheoreticalStartDateLocalReassignTo = 1013,
    BookingTheoreticalEndDateLocalReassignTo = 1014,
    BookingEstimatedDistanceReassignTo = 1015,

    BookingReason = 1016,
    BookingCommentSubscriber = 1017,
    BookingAtypicalReason = 1018,
    BookingAtypicalConfirmUrl = 1019,
    BookingVehicleTrunkCapacity = 1020,
    BookingVehicleSeats = 1021,
    BookingPinCode = 1022,
    BookingDriverFirstName = 1023,
    BookingDriverLastName = 1024,
    BookingDriverEmail = 1025,
    BookingDestinationName = 1026,
    BookingDestinationCity = 1027,
    BookingDestinationAddress = 1028,
    BookingPinCodeReassignTo = 1029,
    BookingAmountDue = 1030,
    BookingDestinationDescription = 1031,
    BookingCarbonDioxide = 1032,
    BookingActivityCenter = 1033,
    /// <summary>
    /// Despite its Vehicle prefix, this tag takes a number in the booking block. Its ReassignTo
    /// counterpart is 2048 in the vehicle block, so a tag's range cannot be guessed from its name
    /// prefix.
    /// </summary>
    VehicleLockerCode = 1034,
    BookingCommentManager = 1035,
    BookingDelayReason = 1036,

    #endregion

    /********************************************************/
    /*  CONTRACT                                            */
    /********************************************************/
    #region Contract

    ContractName = 1100,

    #endregion

    /********************************************************/
    /*  VEHICLE                                             */
    /********************************************************/
    #region Vehicle

    VehicleRegistrationNumber = 2000,
    VehicleDisplayedRegistrationNumber = 2001,
    VehicleCommercialName = 2002,
    VehicleYear = 2003,
    VehicleBrand = 2004,
    VehicleBatteryVoltage = 2005,
    VehicleEnergyPercentageLeft = 2006,
    VehicleEnergyAutonomyLeft = 2007,
    VehicleFuelCode1 = 2008,
    VehicleFuelCode2 = 2009,

    /// <summary>
    /// Vehicle ReassignTo tags follow their base tags in the same block. For example, VehicleBrand
    /// is 2004 and VehicleBrandReassignTo is 2010, with no constant offset between the two.
    /// </summary>
    VehicleBrandReassignTo = 2010,
    VehicleCommercialNameReassignTo = 2011,
    VehicleDisplayedRegistrationNumberReassignTo = 2012,
    VehicleFuelCode1ReassignTo = 2013,
    VehicleFuelCode2ReassignTo = 2014,
    VehiclePlaceNumber = 2015,
    VehicleFuelType = 2016,
    VehicleGearBoxType = 2017,
    VehiclePlaceNumberReassignTo = 2018,
    VehicleFuelTypeReassignTo = 2019,
    VehicleGearBoxTypeReassignTo = 2020,

    /// <summary>
    /// The number 2021 is skipped before these booking driver and passenger ReassignTo tags, which
    /// sit in the vehicle block. Their base tags are 1023 to 1025 and 17 to 22.
    /// </summary>
    BookingDriverFirstNameReassignTo = 2022,
    BookingDriverLastNameReassignTo = 2023,
    BookingDriverEmailReassignTo = 2024,
    PassengerParkingFromReassignTo = 2025,
    PassengerCityFromReassignTo = 2026,
    PassengerAddressFromReassignTo = 2027,
    PassengerParkingToReassignTo = 2028,
    PassengerCityToReassignTo = 2029,
    PassengerAddressToReassignTo = 2030,

    /// <summary>
    /// The territory control tags at 2031 to 2033 share the vehicle block with the charging, outlet
    /// and fuel supplier tags that follow.
    /// </summary>
    TerritoryControlRuleName = 2031,
    VehicleOutsideTerritoryControlDate = 2032,
    VehicleOutsideTerritoryCoordinate = 2033,
    VehicleDescription = 2034,
    VehicleDescriptionReassignTo = 2035,
    VehicleACChargingCapacity = 2036,
    VehicleDCChargingCapacity = 2037,
    VehicleOutletType = 2038,
    VehicleCourseDescription = 2039,
    VehicleACChargingCapacityReassignTo = 2040,
    VehicleDCChargingCapacityReassignTo = 2041,
    VehicleOutletTypeReassignTo = 2042,
    VehicleCourseDescriptionReassignTo = 2043,
    VehicleFuelSupplier1 = 2044,
    VehicleFuelSupplier2 = 2045,
    VehicleFuelSupplier1ReassignTo = 2046,
    VehicleFuelSupplier2ReassignTo = 2047,
    VehicleLockerCodeReassignTo = 2048,

    #endregion

    /********************************************************/
    /*  PARKING                                             */
    /********************************************************/
    #region Parking

    ParkingName = 3001,
    ParkingCity = 3002,
    ParkingAddress = 3003,
    ParkingLatitude = 3004,
    ParkingLongitude = 3005,
    ParkingTodayDate = 3006,

    /// <summary>
    /// The parking ReassignTo tags at 3007 to 3011 each match a base tag from 3001 to 3005 in the
    /// same order. ParkingDescription then continues at 3012 and has no ReassignTo version.
    /// </summary>
    ParkingNameReassignTo = 3007,
    ParkingCityReassignTo = 3008,
    ParkingAddressReassignTo = 3009,
    ParkingLatitudeReassignTo = 3010,
    ParkingLongitudeReassignTo = 3011,

    ParkingDescription = 3012,
    #endregion

    /********************************************************/
    /*  TICKET                                              */
    /********************************************************/
    #region Ticket

    TicketTitle = 4000,
    /// <summary>
    /// The ticket tags run without gaps from 4000 to 4009.
    /// </summary>
    TicketCategory = 4001,
    TicketSubCategory = 4002,
    TicketDescription = 4003,
    TicketComment = 4004,
    TicketCreatedDate = 4005,
    TicketState = 4006,
    TicketUpdatedDate = 4007,
    TicketNumber = 4008,
    TicketUrgent = 4009,

    #endregion

    /********************************************************/
    /*  RateType                                             */
    /********************************************************/
    #region RateType

    RateTypeName = 5001,
    /// <summary>
    /// The rate type block starts at 5001, not 5000, and holds only a name and its ReassignTo
    /// counterpart.
    /// </summary>
    RateTypeNameReassignTo = 5002,

    #endregion

    /********************************************************/
    /*  Anomaly                                             */
    /********************************************************/
    #region Anomaly
    AnomalyType = 6000,
    AnomalyLocalizationDisplay = 6001,
    AnomalyCreatedBy = 6002,
    AnomalyComment = 6003,
    #endregion

    /********************************************************/
    /*  Rate Category                                       */
    /********************************************************/
    #region /  RateCategory

    RateCategoryName = 7000,

    #endregion

    /********************************************************/
    /*  Invoice                                             */
    /********************************************************/
    #region Invoice

    InvoiceTotalAmount = 7001,
    /// <summary>
    /// The invoice tags continue straight after RateCategoryName at 7000 instead of opening a block
    /// of their own. A new rate category tag would therefore collide with them if it used 7001 to
    /// 7003.
    /// </summary>
    InvoiceDate = 7002,
    InvoiceAmountDue = 7003,

    #endregion

    /********************************************************/
    /*  Recurrence Model                                    */
    /********************************************************/
    #region Recurrence Model

    RecurrenceModelName = 8000,
    /// <summary>
    /// The recurrence tags run from 8000 to 8003. Nothing then follows until the manager block at
    /// 90000.
    /// </summary>
    RecurrenceModelDescription = 8001,
    RecurrenceStartDate = 8002,
    RecurrenceEndDate = 8003,

    #endregion

    /********************************************************/
    /*  PERSON MANAGER                                      */
    /********************************************************/
    #region /  PERSON MANAGER

    /// <summary>
    /// Civility of the manager
    /// </summary>
    ManagerGenderType = 90000,
    /// <summary>
    /// Last name of the manager
    /// </summary>
    ManagerLastName = 90001,
    /// <summary>
    /// First name of the manager
    /// </summary>
    ManagerFirstName = 90002
    #endregion
}
