namespace FenteVel.BusinessObject.Resources.Bookings {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, 
    ///   à la consultation des chaînes localisées.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class BookingParameterResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal BookingParameterResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Bookings.BookingParameterResource", typeof(BookingParameterResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à There is already a personal booking blocking the use of the vehicle for this period..
        /// </summary>
        public static string AlreadyPersoBookingExist_Error {
            get {
                return ResourceManager.GetString("AlreadyPersoBookingExist_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assign the badge&lt;/br&gt;To the first booking (start date).
        /// </summary>
        public static string AssignBadgeFirstBooking_Message {
            get {
                return ResourceManager.GetString("AssignBadgeFirstBooking_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assign the badge to the first booking (start date)..
        /// </summary>
        public static string Booking_AssignTheBadgeToTheFirstBooking_Error {
            get {
                return ResourceManager.GetString("Booking_AssignTheBadgeToTheFirstBooking_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible to create a booking with these dates . Another booking overlaps on this period..
        /// </summary>
        public static string Booking_DateOverlap_Create_Error {
            get {
                return ResourceManager.GetString("Booking_DateOverlap_Create_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Booking overlap..
        /// </summary>
        public static string Booking_DateOverlap_Create_Title_Error {
            get {
                return ResourceManager.GetString("Booking_DateOverlap_Create_Title_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The booking dates overlaps an existing booking in the user planning..
        /// </summary>
        public static string Booking_DateOverlap_Error {
            get {
                return ResourceManager.GetString("Booking_DateOverlap_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A booking already exist on this period for this user.
        /// </summary>
        public static string Booking_DateOverlap_Manager_Error {
            get {
                return ResourceManager.GetString("Booking_DateOverlap_Manager_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible to modify the booking to the requested date/time. Another booking overlaps on this period..
        /// </summary>
        public static string Booking_DateOverlap_Update_Error {
            get {
                return ResourceManager.GetString("Booking_DateOverlap_Update_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Please pick up the vehicle..
        /// </summary>
        public static string Booking_FreeDestinations_Error {
            get {
                return ResourceManager.GetString("Booking_FreeDestinations_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The current reservation cannot be completed. You need to provide the required information..
        /// </summary>
        public static string Booking_Ineligible_Error {
            get {
                return ResourceManager.GetString("Booking_Ineligible_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Reservation impossible&lt;/br&gt;The vehicle is currently being prepared/cleaned.&lt;/br&gt;Ask for support..
        /// </summary>
        public static string Booking_InterventionOverlap_Error {
            get {
                return ResourceManager.GetString("Booking_InterventionOverlap_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à It is now late to make a roaming reservation.&lt;/br&gt; Please change the date to at least 15 minutes from now..
        /// </summary>
        public static string Booking_IsLate {
            get {
                return ResourceManager.GetString("Booking_IsLate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Reservation impossible&lt;/br&gt;The vehicle is currently being prepared/cleaned..
        /// </summary>
        public static string Booking_PendingDate_Error {
            get {
                return ResourceManager.GetString("Booking_PendingDate_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Be carefull : the destination is required as soon as the distance is filled!.
        /// </summary>
        public static string Booking_RequiredDestination_Error {
            get {
                return ResourceManager.GetString("Booking_RequiredDestination_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à We could not recognise your driver&apos;s licence. &lt;br/&gt;Your current booking will be postponed until the next day and suspended. Please contact your administrator!.
        /// </summary>
        public static string Booking_WarningDriverLicense {
            get {
                return ResourceManager.GetString("Booking_WarningDriverLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A photograph of your licence is recorded.&lt;br/&gt;Please note, it takes a few days to verify your licence.&lt;br/&gt;You can now start your current booking. Please contact your company administrator in case of doubt!.
        /// </summary>
        public static string Booking_WarningDriverLicenseOnlyPhoto {
            get {
                return ResourceManager.GetString("Booking_WarningDriverLicenseOnlyPhoto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cancellation is impossible. Contact support..
        /// </summary>
        public static string BookingCancellation_Error {
            get {
                return ResourceManager.GetString("BookingCancellation_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible to make the reservation as long as the pending change.
        /// </summary>
        public static string BookingCancelStatus_Error {
            get {
                return ResourceManager.GetString("BookingCancelStatus_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible to close the vehicle as long as the pending change.
        /// </summary>
        public static string BookingCloseVehicleStatus_Error {
            get {
                return ResourceManager.GetString("BookingCloseVehicleStatus_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Reservation impossible&lt;/br&gt;The vehicle is currently being prepared/cleaned.&lt;/br&gt;Ask for support..
        /// </summary>
        public static string BookingConfirm_Error {
            get {
                return ResourceManager.GetString("BookingConfirm_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible to make the reservation as long as the pending change.
        /// </summary>
        public static string BookingCreateConfirmStatus_Error {
            get {
                return ResourceManager.GetString("BookingCreateConfirmStatus_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The start and end dates cannot remain empty.
        /// </summary>
        public static string BookingDatesDefault_Error {
            get {
                return ResourceManager.GetString("BookingDatesDefault_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à To calculate the end date, the duration and type are required, or the start date and delay..
        /// </summary>
        public static string BookingDatesDurationOrDelay_Error {
            get {
                return ResourceManager.GetString("BookingDatesDurationOrDelay_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à To calculate the booking duration, a calculation model must be present and defined as hourly..
        /// </summary>
        public static string BookingDatesDurationOrDelay_HourlyModelType_Error {
            get {
                return ResourceManager.GetString("BookingDatesDurationOrDelay_HourlyModelType_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The parking on which you wish to pick up the vehicle does not have a voucher to allow this booking..
        /// </summary>
        public static string BookingDatesNoParkingSchedules_Error {
            get {
                return ResourceManager.GetString("BookingDatesNoParkingSchedules_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Parking is closed..
        /// </summary>
        public static string BookingDatesParkingClosed_Error {
            get {
                return ResourceManager.GetString("BookingDatesParkingClosed_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The booking start date is not available with your selected tariff.. Please check the dates available!.
        /// </summary>
        public static string BookingDatesRateAvailibility_Error {
            get {
                return ResourceManager.GetString("BookingDatesRateAvailibility_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The booking start date is not available with your selected tariff.. Please check the dates available!.
        /// </summary>
        public static string BookingDatesRateAvailibilityStart_Error {
            get {
                return ResourceManager.GetString("BookingDatesRateAvailibilityStart_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Parking is closed.&lt;/br&gt;The booking start date has been modified to the first available calendar day..
        /// </summary>
        public static string BookingDatesRecalculated_Warning {
            get {
                return ResourceManager.GetString("BookingDatesRecalculated_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deletion is impossible. Contact support..
        /// </summary>
        public static string BookingDelete_Error {
            get {
                return ResourceManager.GetString("BookingDelete_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible to delete the reservation as long as the pending change.
        /// </summary>
        public static string BookingDeleteStatus_Error {
            get {
                return ResourceManager.GetString("BookingDeleteStatus_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Extention is impossible. Contact support..
        /// </summary>
        public static string BookingExtend_Error {
            get {
                return ResourceManager.GetString("BookingExtend_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible to make the extension. The calculation rule is not correct..
        /// </summary>
        public static string BookingExtendModel_Error {
            get {
                return ResourceManager.GetString("BookingExtendModel_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible to make the extension as long as the pending change.
        /// </summary>
        public static string BookingExtendStatus_Error {
            get {
                return ResourceManager.GetString("BookingExtendStatus_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The customer does not have a payment method.
        /// </summary>
        public static string BookingNoCardForPayment_Error {
            get {
                return ResourceManager.GetString("BookingNoCardForPayment_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible to open the vehicle as long as the pending change.
        /// </summary>
        public static string BookingOpenVehicleStatus_Error {
            get {
                return ResourceManager.GetString("BookingOpenVehicleStatus_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The customer&apos;s payment method has expired. Please, contact the customer to settle the outstanding invoices..
        /// </summary>
        public static string BookingPaymentCardExpired_Error {
            get {
                return ResourceManager.GetString("BookingPaymentCardExpired_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The payment failed..
        /// </summary>
        public static string BookingPaymentFailed_Error {
            get {
                return ResourceManager.GetString("BookingPaymentFailed_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Failed to retrieve the person.
        /// </summary>
        public static string BookingPersonGet_Error {
            get {
                return ResourceManager.GetString("BookingPersonGet_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Available.
        /// </summary>
        public static string BookingPlanningState_Available {
            get {
                return ResourceManager.GetString("BookingPlanningState_Available", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vehicle in charge.
        /// </summary>
        public static string BookingPlanningState_Charging {
            get {
                return ResourceManager.GetString("BookingPlanningState_Charging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The vehicle has temporarily stopped charging..
        /// </summary>
        public static string BookingPlanningState_Conflict {
            get {
                return ResourceManager.GetString("BookingPlanningState_Conflict", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vehicle in use.
        /// </summary>
        public static string BookingPlanningState_Current {
            get {
                return ResourceManager.GetString("BookingPlanningState_Current", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vehicle unavailable.
        /// </summary>
        public static string BookingPlanningState_Unavailable {
            get {
                return ResourceManager.GetString("BookingPlanningState_Unavailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Conflict.
        /// </summary>
        public static string BookingPlanningState_Warning {
            get {
                return ResourceManager.GetString("BookingPlanningState_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The vehicle has temporarily stopped charging.
        ///Clear your email inbox to clear the booking conflict..
        /// </summary>
        public static string BookingPlanningStateWarning_Tooltip {
            get {
                return ResourceManager.GetString("BookingPlanningStateWarning_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The booking must start at least fifteen minutes from the current date and time!.
        /// </summary>
        public static string BookingStartDate_Error {
            get {
                return ResourceManager.GetString("BookingStartDate_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible to start the booking as long as the pending change.
        /// </summary>
        public static string BookingStartStatus_Error {
            get {
                return ResourceManager.GetString("BookingStartStatus_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible to end the booking as long as the pending change.
        /// </summary>
        public static string BookingStopStatus_Error {
            get {
                return ResourceManager.GetString("BookingStopStatus_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modification is impossible. Contact support..
        /// </summary>
        public static string BookingUpdate_Error {
            get {
                return ResourceManager.GetString("BookingUpdate_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible to modify a booking validated by support..
        /// </summary>
        public static string BookingUpdateStatus_Error {
            get {
                return ResourceManager.GetString("BookingUpdateStatus_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Update is impossible..
        /// </summary>
        public static string BookingUpdateType_Error {
            get {
                return ResourceManager.GetString("BookingUpdateType_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Booking cancellation has been automated, updated again.
        /// </summary>
        public static string CancellationReason_BookingLate {
            get {
                return ResourceManager.GetString("CancellationReason_BookingLate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Booking cancellation has been automated, vehicle was too low on battery.
        /// </summary>
        public static string CancellationReason_VehicleLowEnergy {
            get {
                return ResourceManager.GetString("CancellationReason_VehicleLowEnergy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible to create a carpooling booking with these dates; A personal booking is overlapping..
        /// </summary>
        public static string Carpooling_DateOverlap_Create_Error {
            get {
                return ResourceManager.GetString("Carpooling_DateOverlap_Create_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The type of booking for this carpooling booking is round trip but no destination parking is selected..
        /// </summary>
        public static string CarpoolingTriptypeWithoutDestination_Error {
            get {
                return ResourceManager.GetString("CarpoolingTriptypeWithoutDestination_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vehicle unavailable: a personal booking is overlapping e {0} on { 1}..
        /// </summary>
        public static string CarpoolingWithName_DateOverlap_Create_Error {
            get {
                return ResourceManager.GetString("CarpoolingWithName_DateOverlap_Create_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Booking date cannot be in the past date and time..
        /// </summary>
        public static string CheckDate_Error {
            get {
                return ResourceManager.GetString("CheckDate_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contract is required..
        /// </summary>
        public static string Contract_Required {
            get {
                return ResourceManager.GetString("Contract_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à You do not have any propositions for this period. Please change the &apos;pick up&apos; and &apos;drop off&apos; dates..
        /// </summary>
        public static string ContractWithNoParking {
            get {
                return ResourceManager.GetString("ContractWithNoParking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (Calculated based on the Hourly Prices formula. If the booking overlaps with another type of rate, select this new rate to see more displayed duration.).
        /// </summary>
        public static string DateCalculation_Display {
            get {
                return ResourceManager.GetString("DateCalculation_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The estimated distance cannot be negative..
        /// </summary>
        public static string EstimatedDistance_Range {
            get {
                return ResourceManager.GetString("EstimatedDistance_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à An estimated distance is required, before you can enjoy the service!.
        /// </summary>
        public static string EstimatedDistance_Required {
            get {
                return ResourceManager.GetString("EstimatedDistance_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Control the estimated distance: a booking of more than {0}km includes the Premium insurance. An integer must be entered..
        /// </summary>
        public static string EstimatedKilometers_Integer {
            get {
                return ResourceManager.GetString("EstimatedKilometers_Integer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Number of kilometers per day must be positive and greater than zero..
        /// </summary>
        public static string EstimatedKilometers_Range {
            get {
                return ResourceManager.GetString("EstimatedKilometers_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible to create a booking : A driver for the booking is not valid for carpooling..
        /// </summary>
        public static string IsCarpoolingPassengers_Error {
            get {
                return ResourceManager.GetString("IsCarpoolingPassengers_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à You do not have any contracts at the moment. Please contact your Fleet Manager and come back later to make a booking..
        /// </summary>
        public static string ListContract_Required {
            get {
                return ResourceManager.GetString("ListContract_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à You do not have access to any parkings at the moment. Please contact your Fleet Manager and come back later to make a booking..
        /// </summary>
        public static string ListParking_Required {
            get {
                return ResourceManager.GetString("ListParking_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à You do not have any tariffs for these dates. Please change your search dates and try again!.
        /// </summary>
        public static string ListRateType_Required {
            get {
                return ResourceManager.GetString("ListRateType_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à No vehicles are available for this period. Please try to modify your search..
        /// </summary>
        public static string ListVehicle_Empty {
            get {
                return ResourceManager.GetString("ListVehicle_Empty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à There are no rates available for your chosen category at the searched dates.
        /// </summary>
        public static string ListVehicle_NoRatesForTypeCategoryAndDates {
            get {
                return ResourceManager.GetString("ListVehicle_NoRatesForTypeCategoryAndDates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Parking is required..
        /// </summary>
        public static string Parking_Required {
            get {
                return ResourceManager.GetString("Parking_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The departure station and the destination must be different!.
        /// </summary>
        public static string Parkings_ErrorNotDifferent {
            get {
                return ResourceManager.GetString("Parkings_ErrorNotDifferent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ({0} cars available. Booking windows are {1}.).
        /// </summary>
        public static string ParkingSchedule_Display {
            get {
                return ResourceManager.GetString("ParkingSchedule_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible to create a booking : A passenger for the booking is not valid for carpooling..
        /// </summary>
        public static string PassengerPersonIsCarpooling_Error {
            get {
                return ResourceManager.GetString("PassengerPersonIsCarpooling_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible to create a booking with these dates . A maintenance on the vehicle overlaps on this period..
        /// </summary>
        public static string Planning_Error {
            get {
                return ResourceManager.GetString("Planning_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ({0}€ excl. taxes / {1}€ incl. taxes).
        /// </summary>
        public static string Price_Error {
            get {
                return ResourceManager.GetString("Price_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A rate is required. Please check the information related to your fleet..
        /// </summary>
        public static string RateType_Required {
            get {
                return ResourceManager.GetString("RateType_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible to change the status of a booking.
        /// </summary>
        public static string RegistrationStatus_Error {
            get {
                return ResourceManager.GetString("RegistrationStatus_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible to change the status of user booking.
        /// </summary>
        public static string RegistrationStatusUser_Error {
            get {
                return ResourceManager.GetString("RegistrationStatusUser_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The return date and time must not exceed 30 days. Please check the information between the &apos;pick-up&apos; date and &apos;drop-off&apos; date..
        /// </summary>
        public static string ReturnDate_Max {
            get {
                return ResourceManager.GetString("ReturnDate_Max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The return date must be greater than the start date and at least 15 minutes..
        /// </summary>
        public static string ReturnDate_Min {
            get {
                return ResourceManager.GetString("ReturnDate_Min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Request rejected, the type of solution cannot be changed for this status..
        /// </summary>
        public static string SolutionType_Error {
            get {
                return ResourceManager.GetString("SolutionType_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à You are not recorded to entitle to this service.&lt;br/&gt; Please contact your Account Manager!.
        /// </summary>
        public static string Subscriber_Required {
            get {
                return ResourceManager.GetString("Subscriber_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The vehicle&apos;s battery is {0}%. We prefer that you do not go beyond {1}% to prevent the battery from being damaged before returning the vehicle..
        /// </summary>
        public static string Vehicle_Energy_Error {
            get {
                return ResourceManager.GetString("Vehicle_Energy_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vehicle is required..
        /// </summary>
        public static string Vehicle_Required {
            get {
                return ResourceManager.GetString("Vehicle_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à To begin the booking, ask for support. The driver badge will help you to unlock this vehicle (contact support)..
        /// </summary>
        public static string WarningBadge_Display {
            get {
                return ResourceManager.GetString("WarningBadge_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à To be able to complete this booking, make sure that it has a maximum duration of {0} days!.
        /// </summary>
        public static string WarningDateSpanTooLarge_Display {
            get {
                return ResourceManager.GetString("WarningDateSpanTooLarge_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à To begin the booking, validate your licence (“Settings/License”)..
        /// </summary>
        public static string WarningDriverLicense_Display {
            get {
                return ResourceManager.GetString("WarningDriverLicense_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Your BEA validation is not done yet. &lt;br/&gt;To get assistance, please contact your Administrator!.
        /// </summary>
        public static string WarningDriverLicenseBEA_Admin_Display {
            get {
                return ResourceManager.GetString("WarningDriverLicenseBEA_Admin_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Your BEA validation is not done yet.  &lt;br/&gt;To get assistance concerning your account sending a mail to support { 1} you can either block you booking start now or postponed it until the next day and suspended it..
        /// </summary>
        public static string WarningDriverLicenseBEA_Display {
            get {
                return ResourceManager.GetString("WarningDriverLicenseBEA_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This warning may be due to a parking conflict or a scheduling issue. Check bookings for the day and determine if there are any booking conflicts..
        /// </summary>
        public static string WarningDuplication_Display {
            get {
                return ResourceManager.GetString("WarningDuplication_Display", resourceCulture);
            }
        }
    }
}
