namespace FenteVel.BusinessObject.Resources.Bookings {
    /// <summary>
    ///   Classe de ressource fortement typée, destinée entre autres à permettre 
    ///   de rechercher les chaînes traduites.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class BookingResource {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal BookingResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance de ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Bookings.BookingResource", typeof(BookingResource).Assembly);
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
        
        public static string ActivityCenter_Display {
            get {
                return ResourceManager.GetString("ActivityCenter_Display", resourceCulture);
            }
        }
        
        public static string ActivityCenter_Required {
            get {
                return ResourceManager.GetString("ActivityCenter_Required", resourceCulture);
            }
        }
        
        public static string Amount {
            get {
                return ResourceManager.GetString("Amount", resourceCulture);
            }
        }
        
        public static string AtypicalBooking {
            get {
                return ResourceManager.GetString("AtypicalBooking", resourceCulture);
            }
        }
        
        public static string AutomaticUpdateRequest {
            get {
                return ResourceManager.GetString("AutomaticUpdateRequest", resourceCulture);
            }
        }
        
        public static string AutonomyConfirmation {
            get {
                return ResourceManager.GetString("AutonomyConfirmation", resourceCulture);
            }
        }
        
        public static string AvailableSeats {
            get {
                return ResourceManager.GetString("AvailableSeats", resourceCulture);
            }
        }
        
        public static string AwaitSendingDate_Warning {
            get {
                return ResourceManager.GetString("AwaitSendingDate_Warning", resourceCulture);
            }
        }
        
        public static string Booking_Display {
            get {
                return ResourceManager.GetString("Booking_Display", resourceCulture);
            }
        }
        
        public static string Booking_FailureUnknownBooking_Display {
            get {
                return ResourceManager.GetString("Booking_FailureUnknownBooking_Display", resourceCulture);
            }
        }
        
        public static string BookingAbsentPassenger_Link {
            get {
                return ResourceManager.GetString("BookingAbsentPassenger_Link", resourceCulture);
            }
        }
        
        public static string BookingAbsentPassenger_Text {
            get {
                return ResourceManager.GetString("BookingAbsentPassenger_Text", resourceCulture);
            }
        }
        
        public static string BookingAbsentPassenger_Title {
            get {
                return ResourceManager.GetString("BookingAbsentPassenger_Title", resourceCulture);
            }
        }
        
        public static string BookingCarpooling {
            get {
                return ResourceManager.GetString("BookingCarpooling", resourceCulture);
            }
        }
        
        public static string BookingConfirmError {
            get {
                return ResourceManager.GetString("BookingConfirmError", resourceCulture);
            }
        }
        
        public static string BookingCreate_Error {
            get {
                return ResourceManager.GetString("BookingCreate_Error", resourceCulture);
            }
        }
        
        public static string BookingCreate_Error_FailureBookingStartDate {
            get {
                return ResourceManager.GetString("BookingCreate_Error_FailureBookingStartDate", resourceCulture);
            }
        }
        
        public static string BookingCreate_Error_FailureBookingStopDate {
            get {
                return ResourceManager.GetString("BookingCreate_Error_FailureBookingStopDate", resourceCulture);
            }
        }
        
        public static string BookingCreateConfirm_Error {
            get {
                return ResourceManager.GetString("BookingCreateConfirm_Error", resourceCulture);
            }
        }
        
        public static string BookingData_Error {
            get {
                return ResourceManager.GetString("BookingData_Error", resourceCulture);
            }
        }
        
        public static string BookingDate_Error {
            get {
                return ResourceManager.GetString("BookingDate_Error", resourceCulture);
            }
        }
        
        public static string BookingDelayInHours {
            get {
                return ResourceManager.GetString("BookingDelayInHours", resourceCulture);
            }
        }
        
        public static string BookingDelayInMinutes {
            get {
                return ResourceManager.GetString("BookingDelayInMinutes", resourceCulture);
            }
        }
        
        public static string BookingDetail_Display {
            get {
                return ResourceManager.GetString("BookingDetail_Display", resourceCulture);
            }
        }
        
        public static string BookingNotCompleted {
            get {
                return ResourceManager.GetString("BookingNotCompleted", resourceCulture);
            }
        }
        
        public static string BookingPlanning_Error {
            get {
                return ResourceManager.GetString("BookingPlanning_Error", resourceCulture);
            }
        }
        
        public static string BookingProcessingCreation_Error {
            get {
                return ResourceManager.GetString("BookingProcessingCreation_Error", resourceCulture);
            }
        }
        
        public static string BookingStatus_CancelInProgress {
            get {
                return ResourceManager.GetString("BookingStatus_CancelInProgress", resourceCulture);
            }
        }
        
        public static string BookingStatus_Cancelled {
            get {
                return ResourceManager.GetString("BookingStatus_Cancelled", resourceCulture);
            }
        }
        
        public static string BookingStatus_Completed {
            get {
                return ResourceManager.GetString("BookingStatus_Completed", resourceCulture);
            }
        }
        
        public static string BookingStatus_Confirmed {
            get {
                return ResourceManager.GetString("BookingStatus_Confirmed", resourceCulture);
            }
        }
        
        public static string BookingStatus_Display {
            get {
                return ResourceManager.GetString("BookingStatus_Display", resourceCulture);
            }
        }
        
        public static string BookingStatus_InProgress {
            get {
                return ResourceManager.GetString("BookingStatus_InProgress", resourceCulture);
            }
        }
        
        public static string BookingStatus_NotConfirmed {
            get {
                return ResourceManager.GetString("BookingStatus_NotConfirmed", resourceCulture);
            }
        }
        
        public static string BookingStatus_NotTransmitted {
            get {
                return ResourceManager.GetString("BookingStatus_NotTransmitted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for BookingStatus_Refused.
        /// </summary>
        public static string BookingStatus_Refused {
            get {
                return ResourceManager.GetString("BookingStatus_Refused", resourceCulture);
            }
        }
        
        public static string BookingType_Application {
            get {
                return ResourceManager.GetString("BookingType_Application", resourceCulture);
            }
        }
        
        public static string BookingType_ApplicationOnDemand {
            get {
                return ResourceManager.GetString("BookingType_ApplicationOnDemand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for BookingType_AssignedVehicle.
        /// </summary>
        public static string BookingType_AssignedVehicle {
            get {
                return ResourceManager.GetString("BookingType_AssignedVehicle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for BookingType_Bench.
        /// </summary>
        public static string BookingType_Bench {
            get {
                return ResourceManager.GetString("BookingType_Bench", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for BookingType_Carpooling.
        /// </summary>
        public static string BookingType_Carpooling {
            get {
                return ResourceManager.GetString("BookingType_Carpooling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for BookingType_Dated.
        /// </summary>
        public static string BookingType_Dated {
            get {
                return ResourceManager.GetString("BookingType_Dated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for BookingType_Loaned.
        /// </summary>
        public static string BookingType_Loaned {
            get {
                return ResourceManager.GetString("BookingType_Loaned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for BookingType_LongDistance.
        /// </summary>
        public static string BookingType_LongDistance {
            get {
                return ResourceManager.GetString("BookingType_LongDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for BookingType_LongDistanceWithDriver.
        /// </summary>
        public static string BookingType_LongDistanceWithDriver {
            get {
                return ResourceManager.GetString("BookingType_LongDistanceWithDriver", resourceCulture);
            }
        }
        
        public static string BookingType_Maintenance {
            get {
                return ResourceManager.GetString("BookingType_Maintenance", resourceCulture);
            }
        }
        
        public static string BookingType_OnDemand {
            get {
                return ResourceManager.GetString("BookingType_OnDemand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for BookingType_QuadricyclePool.
        /// </summary>
        public static string BookingType_QuadricyclePool {
            get {
                return ResourceManager.GetString("BookingType_QuadricyclePool", resourceCulture);
            }
        }
        
        public static string BookingType_Reassigned {
            get {
                return ResourceManager.GetString("BookingType_Reassigned", resourceCulture);
            }
        }
        
        public static string BookingType_ReassignedForInactiveVehicle {
            get {
                return ResourceManager.GetString("BookingType_ReassignedForInactiveVehicle", resourceCulture);
            }
        }
        
        public static string BookingType_RecurrentBooking {
            get {
                return ResourceManager.GetString("BookingType_RecurrentBooking", resourceCulture);
            }
        }
        
        public static string BookingType_RecurrentMaintenance {
            get {
                return ResourceManager.GetString("BookingType_RecurrentMaintenance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for BookingType_ReSellingRecurrence.
        /// </summary>
        public static string BookingType_ReSellingRecurrence {
            get {
                return ResourceManager.GetString("BookingType_ReSellingRecurrence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for BookingType_Reservation.
        /// </summary>
        public static string BookingType_Reservation {
            get {
                return ResourceManager.GetString("BookingType_Reservation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for BookingType_SingleAutonomous.
        /// </summary>
        public static string BookingType_SingleAutonomous {
            get {
                return ResourceManager.GetString("BookingType_SingleAutonomous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for BookingType_Unlimited.
        /// </summary>
        public static string BookingType_Unlimited {
            get {
                return ResourceManager.GetString("BookingType_Unlimited", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for BookingType_VehiclePool.
        /// </summary>
        public static string BookingType_VehiclePool {
            get {
                return ResourceManager.GetString("BookingType_VehiclePool", resourceCulture);
            }
        }
        
        public static string BookingType_Web {
            get {
                return ResourceManager.GetString("BookingType_Web", resourceCulture);
            }
        }
        
        public static string BookingType_WebAdministration {
            get {
                return ResourceManager.GetString("BookingType_WebAdministration", resourceCulture);
            }
        }
        
        public static string CancelBooking_Display {
            get {
                return ResourceManager.GetString("CancelBooking_Display", resourceCulture);
            }
        }
        
        public static string CancellationReason_BookingLate {
            get {
                return ResourceManager.GetString("CancellationReason_BookingLate", resourceCulture);
            }
        }
        
        public static string CancellationReason_VehicleDeactivation {
            get {
                return ResourceManager.GetString("CancellationReason_VehicleDeactivation", resourceCulture);
            }
        }
        
        public static string CancellationReason_VehicleLowEnergy {
            get {
                return ResourceManager.GetString("CancellationReason_VehicleLowEnergy", resourceCulture);
            }
        }
        
        public static string CancellationReason_VehicleOutOfFleet {
            get {
                return ResourceManager.GetString("CancellationReason_VehicleOutOfFleet", resourceCulture);
            }
        }
        
        public static string CarbonDioxide_Display {
            get {
                return ResourceManager.GetString("CarbonDioxide_Display", resourceCulture);
            }
        }
        
        public static string CarbonFootprint_Display {
            get {
                return ResourceManager.GetString("CarbonFootprint_Display", resourceCulture);
            }
        }
        
        public static string Carpooling {
            get {
                return ResourceManager.GetString("Carpooling", resourceCulture);
            }
        }
        
        public static string Carpooling_Error {
            get {
                return ResourceManager.GetString("Carpooling_Error", resourceCulture);
            }
        }
        
        public static string CarpoolingOption {
            get {
                return ResourceManager.GetString("CarpoolingOption", resourceCulture);
            }
        }
        
        public static string CloseTerminalButton {
            get {
                return ResourceManager.GetString("CloseTerminalButton", resourceCulture);
            }
        }
        
        public static string CloseVehicleButton {
            get {
                return ResourceManager.GetString("CloseVehicleButton", resourceCulture);
            }
        }
        
        public static string Code_Display {
            get {
                return ResourceManager.GetString("Code_Display", resourceCulture);
            }
        }
        
        public static string Code_Length {
            get {
                return ResourceManager.GetString("Code_Length", resourceCulture);
            }
        }
        
        public static string Code_Required {
            get {
                return ResourceManager.GetString("Code_Required", resourceCulture);
            }
        }
        
        public static string Comment_Length {
            get {
                return ResourceManager.GetString("Comment_Length", resourceCulture);
            }
        }
        
        public static string Comment_Required {
            get {
                return ResourceManager.GetString("Comment_Required", resourceCulture);
            }
        }
        
        public static string CommentManager_Display {
            get {
                return ResourceManager.GetString("CommentManager_Display", resourceCulture);
            }
        }
        
        public static string CommentManagerNotice_Display {
            get {
                return ResourceManager.GetString("CommentManagerNotice_Display", resourceCulture);
            }
        }
        
        public static string CommentSubscriber_Display {
            get {
                return ResourceManager.GetString("CommentSubscriber_Display", resourceCulture);
            }
        }
        
        public static string CommentSuscriberNotice_Display {
            get {
                return ResourceManager.GetString("CommentSuscriberNotice_Display", resourceCulture);
            }
        }
        
        public static string CompletedKilometers_Display {
            get {
                return ResourceManager.GetString("CompletedKilometers_Display", resourceCulture);
            }
        }
        
        public static string ComputePriceForBooking_Error {
            get {
                return ResourceManager.GetString("ComputePriceForBooking_Error", resourceCulture);
            }
        }
        
        public static string Contract_NotFound {
            get {
                return ResourceManager.GetString("Contract_NotFound", resourceCulture);
            }
        }
        
        public static string ContratType_Error {
            get {
                return ResourceManager.GetString("ContratType_Error", resourceCulture);
            }
        }
        
        public static string DestinationLocation_Display {
            get {
                return ResourceManager.GetString("DestinationLocation_Display", resourceCulture);
            }
        }
        
        public static string DestinationLocation_Required {
            get {
                return ResourceManager.GetString("DestinationLocation_Required", resourceCulture);
            }
        }
        
        public static string DestinationParking {
            get {
                return ResourceManager.GetString("DestinationParking", resourceCulture);
            }
        }
        
        public static string DistanceAfterDestination_Display {
            get {
                return ResourceManager.GetString("DistanceAfterDestination_Display", resourceCulture);
            }
        }
        
        public static string DistanceBeforeStart_Display {
            get {
                return ResourceManager.GetString("DistanceBeforeStart_Display", resourceCulture);
            }
        }
        
        public static string Driver {
            get {
                return ResourceManager.GetString("Driver", resourceCulture);
            }
        }
        
        public static string DriverCarbonDioxide {
            get {
                return ResourceManager.GetString("DriverCarbonDioxide", resourceCulture);
            }
        }
        
        public static string DriverName_Display {
            get {
                return ResourceManager.GetString("DriverName_Display", resourceCulture);
            }
        }
        
        public static string Effective_Display {
            get {
                return ResourceManager.GetString("Effective_Display", resourceCulture);
            }
        }
        
        public static string EffectiveDistance_Display {
            get {
                return ResourceManager.GetString("EffectiveDistance_Display", resourceCulture);
            }
        }
        
        public static string EffectiveDuration_Display {
            get {
                return ResourceManager.GetString("EffectiveDuration_Display", resourceCulture);
            }
        }
        
        public static string EffectiveEndDate_Display {
            get {
                return ResourceManager.GetString("EffectiveEndDate_Display", resourceCulture);
            }
        }
        
        public static string EffectiveKilometer_Display {
            get {
                return ResourceManager.GetString("EffectiveKilometer_Display", resourceCulture);
            }
        }
        
        public static string EffectiveStartDate_Display {
            get {
                return ResourceManager.GetString("EffectiveStartDate_Display", resourceCulture);
            }
        }
        
        public static string EmailDuplicate {
            get {
                return ResourceManager.GetString("EmailDuplicate", resourceCulture);
            }
        }
        
        public static string EmailFormat_Error {
            get {
                return ResourceManager.GetString("EmailFormat_Error", resourceCulture);
            }
        }
        
        public static string EmailInvalid {
            get {
                return ResourceManager.GetString("EmailInvalid", resourceCulture);
            }
        }
        
        public static string EmailPlaceholder {
            get {
                return ResourceManager.GetString("EmailPlaceholder", resourceCulture);
            }
        }
        
        public static string EmailsNotDifferents_Error {
            get {
                return ResourceManager.GetString("EmailsNotDifferents_Error", resourceCulture);
            }
        }
        
        public static string EmptyFile {
            get {
                return ResourceManager.GetString("EmptyFile", resourceCulture);
            }
        }
        
        public static string EndDateOutbound_Display {
            get {
                return ResourceManager.GetString("EndDateOutbound_Display", resourceCulture);
            }
        }
        
        public static string EndDistance_Display {
            get {
                return ResourceManager.GetString("EndDistance_Display", resourceCulture);
            }
        }
        
        public static string EndEnergyPercentageLeft_Display {
            get {
                return ResourceManager.GetString("EndEnergyPercentageLeft_Display", resourceCulture);
            }
        }
        
        public static string EndKilometer_Display {
            get {
                return ResourceManager.GetString("EndKilometer_Display", resourceCulture);
            }
        }
        
        public static string EnergyPercentageUsed_Display {
            get {
                return ResourceManager.GetString("EnergyPercentageUsed_Display", resourceCulture);
            }
        }
        
        public static string EstimatedCarbonFootprint_Display {
            get {
                return ResourceManager.GetString("EstimatedCarbonFootprint_Display", resourceCulture);
            }
        }
        
        public static string EstimatedDistance_Display {
            get {
                return ResourceManager.GetString("EstimatedDistance_Display", resourceCulture);
            }
        }
        
        public static string EstimatedKilometers_Display {
            get {
                return ResourceManager.GetString("EstimatedKilometers_Display", resourceCulture);
            }
        }
        
        public static string ExpectedTheoreticalDuration_Display {
            get {
                return ResourceManager.GetString("ExpectedTheoreticalDuration_Display", resourceCulture);
            }
        }
        
        public static string ExportBooking_Display {
            get {
                return ResourceManager.GetString("ExportBooking_Display", resourceCulture);
            }
        }
        
        public static string ExportMobilityCost_Display {
            get {
                return ResourceManager.GetString("ExportMobilityCost_Display", resourceCulture);
            }
        }
        
        public static string ExtendBooking_Display {
            get {
                return ResourceManager.GetString("ExtendBooking_Display", resourceCulture);
            }
        }
        
        public static string From {
            get {
                return ResourceManager.GetString("From", resourceCulture);
            }
        }
        
        public static string From_Display {
            get {
                return ResourceManager.GetString("From_Display", resourceCulture);
            }
        }
        
        public static string From_Label {
            get {
                return ResourceManager.GetString("From_Label", resourceCulture);
            }
        }
        
        public static string HousingForceStop_Display {
            get {
                return ResourceManager.GetString("HousingForceStop_Display", resourceCulture);
            }
        }
        
        public static string ImportBooking_Success {
            get {
                return ResourceManager.GetString("ImportBooking_Success", resourceCulture);
            }
        }
        
        public static string ImportBookingContract_Error {
            get {
                return ResourceManager.GetString("ImportBookingContract_Error", resourceCulture);
            }
        }
        
        public static string ImportBookingMissingColumn {
            get {
                return ResourceManager.GetString("ImportBookingMissingColumn", resourceCulture);
            }
        }
        
        public static string ImportBookingPerson_Error {
            get {
                return ResourceManager.GetString("ImportBookingPerson_Error", resourceCulture);
            }
        }
        
        public static string ImportBookingReason_Error {
            get {
                return ResourceManager.GetString("ImportBookingReason_Error", resourceCulture);
            }
        }
        
        public static string ImportBookings {
            get {
                return ResourceManager.GetString("ImportBookings", resourceCulture);
            }
        }
        
        public static string ImportBookingTooManyColumns {
            get {
                return ResourceManager.GetString("ImportBookingTooManyColumns", resourceCulture);
            }
        }
        
        public static string ImportBookingVehicle_Error {
            get {
                return ResourceManager.GetString("ImportBookingVehicle_Error", resourceCulture);
            }
        }
        
        public static string Intervention_Display {
            get {
                return ResourceManager.GetString("Intervention_Display", resourceCulture);
            }
        }
        
        public static string IsCarpooling_Display {
            get {
                return ResourceManager.GetString("IsCarpooling_Display", resourceCulture);
            }
        }
        
        public static string Itinerary {
            get {
                return ResourceManager.GetString("Itinerary", resourceCulture);
            }
        }
        
        public static string ItineraryInformation {
            get {
                return ResourceManager.GetString("ItineraryInformation", resourceCulture);
            }
        }
        
        public static string Kilometers_Display {
            get {
                return ResourceManager.GetString("Kilometers_Display", resourceCulture);
            }
        }
        
        public static string Late {
            get {
                return ResourceManager.GetString("Late", resourceCulture);
            }
        }
        
        public static string ListPassengers_Display {
            get {
                return ResourceManager.GetString("ListPassengers_Display", resourceCulture);
            }
        }
        
        public static string Maintenance_Display {
            get {
                return ResourceManager.GetString("Maintenance_Display", resourceCulture);
            }
        }
        
        public static string MaintenanceCreate_Error {
            get {
                return ResourceManager.GetString("MaintenanceCreate_Error", resourceCulture);
            }
        }
        
        public static string MaintenanceCreateConfirm_Error {
            get {
                return ResourceManager.GetString("MaintenanceCreateConfirm_Error", resourceCulture);
            }
        }
        
        public static string MissingParameter {
            get {
                return ResourceManager.GetString("MissingParameter", resourceCulture);
            }
        }
        
        public static string ModalCarpoolingDestination_Text {
            get {
                return ResourceManager.GetString("ModalCarpoolingDestination_Text", resourceCulture);
            }
        }
        
        public static string ModalCarpoolingDestination_Title {
            get {
                return ResourceManager.GetString("ModalCarpoolingDestination_Title", resourceCulture);
            }
        }
        
        public static string NeighboringBooking_Display {
            get {
                return ResourceManager.GetString("NeighboringBooking_Display", resourceCulture);
            }
        }
        
        public static string NeighboringBooking_NotAvailable {
            get {
                return ResourceManager.GetString("NeighboringBooking_NotAvailable", resourceCulture);
            }
        }
        
        public static string NextBooking_Display {
            get {
                return ResourceManager.GetString("NextBooking_Display", resourceCulture);
            }
        }
        
        public static string NoNeighboringBooking_Display {
            get {
                return ResourceManager.GetString("NoNeighboringBooking_Display", resourceCulture);
            }
        }
        
        public static string NoSeats {
            get {
                return ResourceManager.GetString("NoSeats", resourceCulture);
            }
        }
        
        public static string NotFoundPassenger {
            get {
                return ResourceManager.GetString("NotFoundPassenger", resourceCulture);
            }
        }
        
        public static string NotStart_Display {
            get {
                return ResourceManager.GetString("NotStart_Display", resourceCulture);
            }
        }
        
        public static string NumberPassengers_Display {
            get {
                return ResourceManager.GetString("NumberPassengers_Display", resourceCulture);
            }
        }
        
        public static string NumberSeats {
            get {
                return ResourceManager.GetString("NumberSeats", resourceCulture);
            }
        }
        
        public static string Offset_Display {
            get {
                return ResourceManager.GetString("Offset_Display", resourceCulture);
            }
        }
        
        public static string OpenCabinetButton {
            get {
                return ResourceManager.GetString("OpenCabinetButton", resourceCulture);
            }
        }
        
        public static string OpenLockerButton {
            get {
                return ResourceManager.GetString("OpenLockerButton", resourceCulture);
            }
        }
        
        public static string OpenTerminalButton {
            get {
                return ResourceManager.GetString("OpenTerminalButton", resourceCulture);
            }
        }
        
        public static string OpenVehicleButton {
            get {
                return ResourceManager.GetString("OpenVehicleButton", resourceCulture);
            }
        }
        
        public static string OrganizationDestinationWithoutCarpoolingError {
            get {
                return ResourceManager.GetString("OrganizationDestinationWithoutCarpoolingError", resourceCulture);
            }
        }
        
        public static string OriginalBooking {
            get {
                return ResourceManager.GetString("OriginalBooking", resourceCulture);
            }
        }
        
        public static string Outbound_Display {
            get {
                return ResourceManager.GetString("Outbound_Display", resourceCulture);
            }
        }
        
        public static string Outbound_Error {
            get {
                return ResourceManager.GetString("Outbound_Error", resourceCulture);
            }
        }
        
        public static string OutboundReturn_Error {
            get {
                return ResourceManager.GetString("OutboundReturn_Error", resourceCulture);
            }
        }
        
        public static string Parking_Display {
            get {
                return ResourceManager.GetString("Parking_Display", resourceCulture);
            }
        }
        
        public static string Parking_NotFound {
            get {
                return ResourceManager.GetString("Parking_NotFound", resourceCulture);
            }
        }
        
        public static string PassengerCountOutbound_Display {
            get {
                return ResourceManager.GetString("PassengerCountOutbound_Display", resourceCulture);
            }
        }
        
        public static string PassengerCountReturn_Display {
            get {
                return ResourceManager.GetString("PassengerCountReturn_Display", resourceCulture);
            }
        }
        
        public static string PassengerIsAbsent {
            get {
                return ResourceManager.GetString("PassengerIsAbsent", resourceCulture);
            }
        }
        
        public static string PassengerMax_Error {
            get {
                return ResourceManager.GetString("PassengerMax_Error", resourceCulture);
            }
        }
        
        public static string PassengerStatus_Accepted {
            get {
                return ResourceManager.GetString("PassengerStatus_Accepted", resourceCulture);
            }
        }
        
        public static string PassengerStatus_Cancelled {
            get {
                return ResourceManager.GetString("PassengerStatus_Cancelled", resourceCulture);
            }
        }
        
        public static string PassengerStatus_PendingValidation {
            get {
                return ResourceManager.GetString("PassengerStatus_PendingValidation", resourceCulture);
            }
        }
        
        public static string PassengerStatus_Refused {
            get {
                return ResourceManager.GetString("PassengerStatus_Refused", resourceCulture);
            }
        }
        
        public static string PassengerStatus_RefusedCancelled {
            get {
                return ResourceManager.GetString("PassengerStatus_RefusedCancelled", resourceCulture);
            }
        }
        
        public static string PaymentByDebitCard_Display {
            get {
                return ResourceManager.GetString("PaymentByDebitCard_Display", resourceCulture);
            }
        }
        
        public static string PersoCarpoolingError {
            get {
                return ResourceManager.GetString("PersoCarpoolingError", resourceCulture);
            }
        }
        
        public static string PersonalBooking_Display {
            get {
                return ResourceManager.GetString("PersonalBooking_Display", resourceCulture);
            }
        }
        
        public static string PlanningLegend_Display {
            get {
                return ResourceManager.GetString("PlanningLegend_Display", resourceCulture);
            }
        }
        
        public static string PreviousBooking_Display {
            get {
                return ResourceManager.GetString("PreviousBooking_Display", resourceCulture);
            }
        }
        
        public static string Price_Display {
            get {
                return ResourceManager.GetString("Price_Display", resourceCulture);
            }
        }
        
        public static string PublishCarpooling {
            get {
                return ResourceManager.GetString("PublishCarpooling", resourceCulture);
            }
        }
        
        public static string Reason_Display {
            get {
                return ResourceManager.GetString("Reason_Display", resourceCulture);
            }
        }
        
        public static string ReassignmentFailed_Error {
            get {
                return ResourceManager.GetString("ReassignmentFailed_Error", resourceCulture);
            }
        }
        
        public static string ReassignmentReason_Label_AtypicalBooking {
            get {
                return ResourceManager.GetString("ReassignmentReason_Label_AtypicalBooking", resourceCulture);
            }
        }
        
        public static string ReassignmentReason_Label_BlockingDamage {
            get {
                return ResourceManager.GetString("ReassignmentReason_Label_BlockingDamage", resourceCulture);
            }
        }
        
        public static string ReassignmentReason_Label_BookingLate {
            get {
                return ResourceManager.GetString("ReassignmentReason_Label_BookingLate", resourceCulture);
            }
        }
        
        public static string ReassignmentReason_Label_Manager {
            get {
                return ResourceManager.GetString("ReassignmentReason_Label_Manager", resourceCulture);
            }
        }
        
        public static string ReassignmentReason_Label_PostIntervention {
            get {
                return ResourceManager.GetString("ReassignmentReason_Label_PostIntervention", resourceCulture);
            }
        }
        
        public static string ReassignmentReason_Label_VehicleDeactivation {
            get {
                return ResourceManager.GetString("ReassignmentReason_Label_VehicleDeactivation", resourceCulture);
            }
        }
        
        public static string ReassignmentReason_Label_VehicleIntervention {
            get {
                return ResourceManager.GetString("ReassignmentReason_Label_VehicleIntervention", resourceCulture);
            }
        }
        
        public static string ReassignmentReason_Label_VehicleLowBatteryVoltage {
            get {
                return ResourceManager.GetString("ReassignmentReason_Label_VehicleLowBatteryVoltage", resourceCulture);
            }
        }
        
        public static string ReassignmentReason_Label_VehicleLowEnergy {
            get {
                return ResourceManager.GetString("ReassignmentReason_Label_VehicleLowEnergy", resourceCulture);
            }
        }
        
        public static string ReassignmentReason_Label_VehicleMaintenance {
            get {
                return ResourceManager.GetString("ReassignmentReason_Label_VehicleMaintenance", resourceCulture);
            }
        }
        
        public static string ReassignmentReason_Label_VehicleOutOfFleet {
            get {
                return ResourceManager.GetString("ReassignmentReason_Label_VehicleOutOfFleet", resourceCulture);
            }
        }
        
        public static string ReservedSeats {
            get {
                return ResourceManager.GetString("ReservedSeats", resourceCulture);
            }
        }
        
        public static string Return_Display {
            get {
                return ResourceManager.GetString("Return_Display", resourceCulture);
            }
        }
        
        public static string Return_Error {
            get {
                return ResourceManager.GetString("Return_Error", resourceCulture);
            }
        }
        
        public static string ReturnDate_Display {
            get {
                return ResourceManager.GetString("ReturnDate_Display", resourceCulture);
            }
        }
        
        public static string ReturnDate_Invalid {
            get {
                return ResourceManager.GetString("ReturnDate_Invalid", resourceCulture);
            }
        }
        
        public static string ReturnDate_Max {
            get {
                return ResourceManager.GetString("ReturnDate_Max", resourceCulture);
            }
        }
        
        public static string ReturnDate_Min {
            get {
                return ResourceManager.GetString("ReturnDate_Min", resourceCulture);
            }
        }
        
        public static string RoundtripAb_display {
            get {
                return ResourceManager.GetString("RoundtripAb_display", resourceCulture);
            }
        }
        
        public static string Seats {
            get {
                return ResourceManager.GetString("Seats", resourceCulture);
            }
        }
        
        public static string Seats_Display {
            get {
                return ResourceManager.GetString("Seats_Display", resourceCulture);
            }
        }
        
        public static string StartBooking_Display {
            get {
                return ResourceManager.GetString("StartBooking_Display", resourceCulture);
            }
        }
        
        public static string StartDistance_Display {
            get {
                return ResourceManager.GetString("StartDistance_Display", resourceCulture);
            }
        }
        
        public static string StartEnergyPercentageLeft_Display {
            get {
                return ResourceManager.GetString("StartEnergyPercentageLeft_Display", resourceCulture);
            }
        }
        
        public static string StartKilometer_Display {
            get {
                return ResourceManager.GetString("StartKilometer_Display", resourceCulture);
            }
        }
        
        public static string StartParking {
            get {
                return ResourceManager.GetString("StartParking", resourceCulture);
            }
        }
        
        public static string Status_Display {
            get {
                return ResourceManager.GetString("Status_Display", resourceCulture);
            }
        }
        
        public static string StopBooking_Display {
            get {
                return ResourceManager.GetString("StopBooking_Display", resourceCulture);
            }
        }
        
        public static string Subscriber_NotFound {
            get {
                return ResourceManager.GetString("Subscriber_NotFound", resourceCulture);
            }
        }
        
        public static string Theoretical_Display {
            get {
                return ResourceManager.GetString("Theoretical_Display", resourceCulture);
            }
        }
        
        public static string TheoreticalDuration_Display {
            get {
                return ResourceManager.GetString("TheoreticalDuration_Display", resourceCulture);
            }
        }
        
        public static string TheoreticalEndDate_Display {
            get {
                return ResourceManager.GetString("TheoreticalEndDate_Display", resourceCulture);
            }
        }
        
        public static string TheoreticalEndDate_OutOfRange {
            get {
                return ResourceManager.GetString("TheoreticalEndDate_OutOfRange", resourceCulture);
            }
        }
        
        public static string TheoreticalEndDate_Required {
            get {
                return ResourceManager.GetString("TheoreticalEndDate_Required", resourceCulture);
            }
        }
        
        public static string TheoreticalPrice_Display {
            get {
                return ResourceManager.GetString("TheoreticalPrice_Display", resourceCulture);
            }
        }
        
        public static string TheoreticalStartDate_Display {
            get {
                return ResourceManager.GetString("TheoreticalStartDate_Display", resourceCulture);
            }
        }
        
        public static string TheoreticalStartDate_OutOfRange {
            get {
                return ResourceManager.GetString("TheoreticalStartDate_OutOfRange", resourceCulture);
            }
        }
        
        public static string TheoreticalStartDate_Required {
            get {
                return ResourceManager.GetString("TheoreticalStartDate_Required", resourceCulture);
            }
        }
        
        public static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }
        
        public static string To_Display {
            get {
                return ResourceManager.GetString("To_Display", resourceCulture);
            }
        }
        
        public static string To_Label {
            get {
                return ResourceManager.GetString("To_Label", resourceCulture);
            }
        }
        
        public static string TripType_Outbound {
            get {
                return ResourceManager.GetString("TripType_Outbound", resourceCulture);
            }
        }
        
        public static string TripType_Return {
            get {
                return ResourceManager.GetString("TripType_Return", resourceCulture);
            }
        }
        
        public static string TripType_RoundTrip {
            get {
                return ResourceManager.GetString("TripType_RoundTrip", resourceCulture);
            }
        }
        
        public static string TrunkCapacity_Display {
            get {
                return ResourceManager.GetString("TrunkCapacity_Display", resourceCulture);
            }
        }
        
        public static string Type_Display {
            get {
                return ResourceManager.GetString("Type_Display", resourceCulture);
            }
        }
        
        public static string UnavailabilityType_Booking {
            get {
                return ResourceManager.GetString("UnavailabilityType_Booking", resourceCulture);
            }
        }
        
        public static string UnavailabilityType_Intervention {
            get {
                return ResourceManager.GetString("UnavailabilityType_Intervention", resourceCulture);
            }
        }
        
        public static string UnavailabilityType_Maintenance {
            get {
                return ResourceManager.GetString("UnavailabilityType_Maintenance", resourceCulture);
            }
        }
        
        public static string UnknownPrice {
            get {
                return ResourceManager.GetString("UnknownPrice", resourceCulture);
            }
        }
        
        public static string UpdateWorkflowEnum_Badge_Note {
            get {
                return ResourceManager.GetString("UpdateWorkflowEnum_Badge_Note", resourceCulture);
            }
        }
        
        public static string UpdateWorkflowEnum_Parking_Note {
            get {
                return ResourceManager.GetString("UpdateWorkflowEnum_Parking_Note", resourceCulture);
            }
        }
        
        public static string ValidateDriverLicenseError {
            get {
                return ResourceManager.GetString("ValidateDriverLicenseError", resourceCulture);
            }
        }
        
        public static string Vehicle {
            get {
                return ResourceManager.GetString("Vehicle", resourceCulture);
            }
        }
        
        public static string Vehicle_NotFound {
            get {
                return ResourceManager.GetString("Vehicle_NotFound", resourceCulture);
            }
        }
        
        public static string VehicleTrunkCapacity_All {
            get {
                return ResourceManager.GetString("VehicleTrunkCapacity_All", resourceCulture);
            }
        }
        
        public static string VehicleTrunkCapacity_L1000 {
            get {
                return ResourceManager.GetString("VehicleTrunkCapacity_L1000", resourceCulture);
            }
        }
        
        public static string VehicleTrunkCapacity_L260 {
            get {
                return ResourceManager.GetString("VehicleTrunkCapacity_L260", resourceCulture);
            }
        }
        
        public static string VehicleTrunkCapacity_L300 {
            get {
                return ResourceManager.GetString("VehicleTrunkCapacity_L300", resourceCulture);
            }
        }
        
        public static string VehicleTrunkCapacity_L400 {
            get {
                return ResourceManager.GetString("VehicleTrunkCapacity_L400", resourceCulture);
            }
        }
        
        public static string VehicleTrunkCapacity_L600 {
            get {
                return ResourceManager.GetString("VehicleTrunkCapacity_L600", resourceCulture);
            }
        }
    }
}
