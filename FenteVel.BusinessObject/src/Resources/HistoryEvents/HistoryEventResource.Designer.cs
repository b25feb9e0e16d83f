#pragma warning disable 1591

namespace FenteVel.BusinessObject.Resources.HistoryEvents {
    /// <summary>
    ///   Classe de ressource fortement typée, destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class HistoryEventResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal HistoryEventResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.HistoryEvents.HistoryEventResource", typeof(HistoryEventResource).Assembly);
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
        
        public static string AdditionalData_Display {
            get {
                return ResourceManager.GetString("AdditionalData_Display", resourceCulture);
            }
        }
        
        public static string HistoryEvent_Display {
            get {
                return ResourceManager.GetString("HistoryEvent_Display", resourceCulture);
            }
        }
        
        public static string HistoryEventType_AssociationAddBookingAssistantContract {
            get {
                return ResourceManager.GetString("HistoryEventType_AssociationAddBookingAssistantContract", resourceCulture);
            }
        }
        
        public static string HistoryEventType_AssociationAddBookingAssistantSubscriber {
            get {
                return ResourceManager.GetString("HistoryEventType_AssociationAddBookingAssistantSubscriber", resourceCulture);
            }
        }
        
        public static string HistoryEventType_AssociationAddPersonContract {
            get {
                return ResourceManager.GetString("HistoryEventType_AssociationAddPersonContract", resourceCulture);
            }
        }
        
        public static string HistoryEventType_AssociationAddVehicleContract {
            get {
                return ResourceManager.GetString("HistoryEventType_AssociationAddVehicleContract", resourceCulture);
            }
        }
        
        public static string HistoryEventType_AssociationDeleteBookingAssistantContract {
            get {
                return ResourceManager.GetString("HistoryEventType_AssociationDeleteBookingAssistantContract", resourceCulture);
            }
        }
        
        public static string HistoryEventType_AssociationDeleteBookingAssistantSubscriber {
            get {
                return ResourceManager.GetString("HistoryEventType_AssociationDeleteBookingAssistantSubscriber", resourceCulture);
            }
        }
        
        public static string HistoryEventType_AssociationDeletePersonContract {
            get {
                return ResourceManager.GetString("HistoryEventType_AssociationDeletePersonContract", resourceCulture);
            }
        }
        
        public static string HistoryEventType_AssociationDeleteVehicleContract {
            get {
                return ResourceManager.GetString("HistoryEventType_AssociationDeleteVehicleContract", resourceCulture);
            }
        }
        
        public static string HistoryEventType_AssociationDeleteVehiclePerson {
            get {
                return ResourceManager.GetString("HistoryEventType_AssociationDeleteVehiclePerson", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingAtypicalWithoutValidation {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingAtypicalWithoutValidation", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingCancelled {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingCancelled", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingCancelToInvoice {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingCancelToInvoice", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingCleanService {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingCleanService", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingCompleted {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingCompleted", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingCompletedWithNoShow {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingCompletedWithNoShow", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingCreated {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingCreated", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingCreatedWithSendingDelay {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingCreatedWithSendingDelay", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingDriverLicense {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingDriverLicense", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingDriverLicenseAssistant {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingDriverLicenseAssistant", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingDriverLicenseUnknown {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingDriverLicenseUnknown", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingExtended {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingExtended", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureChargeBlockBooking {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureChargeBlockBooking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureEngineStart {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureEngineStart", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureExpiratedMessage {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureExpiratedMessage", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureFixKey {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureFixKey", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureGeolocationParking {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureGeolocationParking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureGeolocationTooFar {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureGeolocationTooFar", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureInvalidNewStatus {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureInvalidNewStatus", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureKeyBox {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureKeyBox", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureLock {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureLock", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandCarpoolingParkingError {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandCarpoolingParkingError", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandConfirmValidation {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandConfirmValidation", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandCreateDate {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandCreateDate", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandCreatePlanning {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandCreatePlanning", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandCreatePrice {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandCreatePrice", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandCreateRegistration {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandCreateRegistration", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandCreateValidation {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandCreateValidation", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandCreateVehicle {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandCreateVehicle", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandDateOverlap {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandDateOverlap", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandDriverLicense {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandDriverLicense", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandEnergyError {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandEnergyError", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandInactiveContract {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandInactiveContract", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandInactiveVehicle {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandInactiveVehicle", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandIneligible {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandIneligible", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandNoMatchingContract {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandNoMatchingContract", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandPassengerBookingNotCarpooling {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandPassengerBookingNotCarpooling", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandPassengerBookingNotInProgress {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandPassengerBookingNotInProgress", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandPassengerContractError {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandPassengerContractError", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandPassengerErrorToAddPassenger {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandPassengerErrorToAddPassenger", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandPassengerNotSeatAvailable {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandPassengerNotSeatAvailable", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandUnknownBadge {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandUnknownBadge", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandUnknownRate {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandUnknownRate", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOnDemandWrongModeVehicle {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOnDemandWrongModeVehicle", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureOtherUserBadge {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureOtherUserBadge", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureSendingDelay {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureSendingDelay", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureSignal {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureSignal", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureSimulate {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureSimulate", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureUnknownBadge {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureUnknownBadge", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFailureUnknownBooking {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFailureUnknownBooking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingFirstEngineStart {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingFirstEngineStart", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingHousingKeyBoxStateStart {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingHousingKeyBoxStateStart", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingInProgress {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingInProgress", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingLastEngineStopDate {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingLastEngineStopDate", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingReassignFrom {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingReassignFrom", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingReassignmentForBlockingDamage {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingReassignmentForBlockingDamage", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingReassignmentForVehicleMaintenance {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingReassignmentForVehicleMaintenance", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingReassignmentNotPossible {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingReassignmentNotPossible", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingReassignmentTaskForInactiveVehicle {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingReassignmentTaskForInactiveVehicle", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingReassignmentTaskForIntervention {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingReassignmentTaskForIntervention", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingReassignmentTaskForLateBooking {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingReassignmentTaskForLateBooking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingReassignmentTaskForLowBatteryVoltage {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingReassignmentTaskForLowBatteryVoltage", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingReassignmentTaskForLowEnergyVehicle {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingReassignmentTaskForLowEnergyVehicle", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingReassignmentUnknown {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingReassignmentUnknown", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingReassignTo {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingReassignTo", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingSimulate {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingSimulate", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingSimulationFailure {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingSimulationFailure", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingUpdated {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingUpdated", resourceCulture);
            }
        }
        
        public static string HistoryEventType_BookingUpdatedWithSendingDelay {
            get {
                return ResourceManager.GetString("HistoryEventType_BookingUpdatedWithSendingDelay", resourceCulture);
            }
        }
        
        public static string HistoryEventType_ConfirmAcceptedAtypicalBooking {
            get {
                return ResourceManager.GetString("HistoryEventType_ConfirmAcceptedAtypicalBooking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_ConfirmAcceptedAtypicalBookingAsAdministrator {
            get {
                return ResourceManager.GetString("HistoryEventType_ConfirmAcceptedAtypicalBookingAsAdministrator", resourceCulture);
            }
        }
        
        public static string HistoryEventType_ConfirmCloseVehicleDoor {
            get {
                return ResourceManager.GetString("HistoryEventType_ConfirmCloseVehicleDoor", resourceCulture);
            }
        }
        
        public static string HistoryEventType_ConfirmNotAcceptedAtypicalBooking {
            get {
                return ResourceManager.GetString("HistoryEventType_ConfirmNotAcceptedAtypicalBooking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_ConfirmOpenVehicleDoor {
            get {
                return ResourceManager.GetString("HistoryEventType_ConfirmOpenVehicleDoor", resourceCulture);
            }
        }
        
        public static string HistoryEventType_ConfirmStartBooking {
            get {
                return ResourceManager.GetString("HistoryEventType_ConfirmStartBooking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_ConfirmStopBooking {
            get {
                return ResourceManager.GetString("HistoryEventType_ConfirmStopBooking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_ContractActive {
            get {
                return ResourceManager.GetString("HistoryEventType_ContractActive", resourceCulture);
            }
        }
        
        public static string HistoryEventType_ContractInactive {
            get {
                return ResourceManager.GetString("HistoryEventType_ContractInactive", resourceCulture);
            }
        }
        
        public static string HistoryEventType_DownloadExistingExport {
            get {
                return ResourceManager.GetString("HistoryEventType_DownloadExistingExport", resourceCulture);
            }
        }
        
        public static string HistoryEventType_DownloadNewExport {
            get {
                return ResourceManager.GetString("HistoryEventType_DownloadNewExport", resourceCulture);
            }
        }
        
        public static string HistoryEventType_ExportRGPD {
            get {
                return ResourceManager.GetString("HistoryEventType_ExportRGPD", resourceCulture);
            }
        }
        
        public static string HistoryEventType_HousingKeyBoxStateStart {
            get {
                return ResourceManager.GetString("HistoryEventType_HousingKeyBoxStateStart", resourceCulture);
            }
        }
        
        public static string HistoryEventType_LockBike {
            get {
                return ResourceManager.GetString("HistoryEventType_LockBike", resourceCulture);
            }
        }
        
        public static string HistoryEventType_PersonAcceptToS {
            get {
                return ResourceManager.GetString("HistoryEventType_PersonAcceptToS", resourceCulture);
            }
        }
        
        public static string HistoryEventType_PersonAccountConfirmed {
            get {
                return ResourceManager.GetString("HistoryEventType_PersonAccountConfirmed", resourceCulture);
            }
        }
        
        public static string HistoryEventType_PersonAddBadge {
            get {
                return ResourceManager.GetString("HistoryEventType_PersonAddBadge", resourceCulture);
            }
        }
        
        public static string HistoryEventType_PersonDefaultParking {
            get {
                return ResourceManager.GetString("HistoryEventType_PersonDefaultParking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_PersonDeleteBadge {
            get {
                return ResourceManager.GetString("HistoryEventType_PersonDeleteBadge", resourceCulture);
            }
        }
        
        public static string HistoryEventType_PersonEcoDrivingDisabled {
            get {
                return ResourceManager.GetString("HistoryEventType_PersonEcoDrivingDisabled", resourceCulture);
            }
        }
        
        public static string HistoryEventType_PersonEcoDrivingEnabled {
            get {
                return ResourceManager.GetString("HistoryEventType_PersonEcoDrivingEnabled", resourceCulture);
            }
        }
        
        public static string HistoryEventType_PersonPrivacyModeDisabled {
            get {
                return ResourceManager.GetString("HistoryEventType_PersonPrivacyModeDisabled", resourceCulture);
            }
        }
        
        public static string HistoryEventType_PersonPrivacyModeEnabled {
            get {
                return ResourceManager.GetString("HistoryEventType_PersonPrivacyModeEnabled", resourceCulture);
            }
        }
        
        public static string HistoryEventType_PersonPrivacyModeNotify {
            get {
                return ResourceManager.GetString("HistoryEventType_PersonPrivacyModeNotify", resourceCulture);
            }
        }
        
        public static string HistoryEventType_PersonRegistrationStatusActive {
            get {
                return ResourceManager.GetString("HistoryEventType_PersonRegistrationStatusActive", resourceCulture);
            }
        }
        
        public static string HistoryEventType_PersonRegistrationStatusInactive {
            get {
                return ResourceManager.GetString("HistoryEventType_PersonRegistrationStatusInactive", resourceCulture);
            }
        }
        
        public static string HistoryEventType_PersonRegistrationStatusPending {
            get {
                return ResourceManager.GetString("HistoryEventType_PersonRegistrationStatusPending", resourceCulture);
            }
        }
        
        public static string HistoryEventType_PersonRequestDeletion {
            get {
                return ResourceManager.GetString("HistoryEventType_PersonRequestDeletion", resourceCulture);
            }
        }
        
        public static string HistoryEventType_RequestAcceptedAtypicalInitialBooking {
            get {
                return ResourceManager.GetString("HistoryEventType_RequestAcceptedAtypicalInitialBooking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_RequestCancelBooking {
            get {
                return ResourceManager.GetString("HistoryEventType_RequestCancelBooking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_RequestCloseVehicleDoor {
            get {
                return ResourceManager.GetString("HistoryEventType_RequestCloseVehicleDoor", resourceCulture);
            }
        }
        
        public static string HistoryEventType_RequestCreateBooking {
            get {
                return ResourceManager.GetString("HistoryEventType_RequestCreateBooking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_RequestDisableVehicleImmobilizer {
            get {
                return ResourceManager.GetString("HistoryEventType_RequestDisableVehicleImmobilizer", resourceCulture);
            }
        }
        
        public static string HistoryEventType_RequestEnableVehicleImmobilizer {
            get {
                return ResourceManager.GetString("HistoryEventType_RequestEnableVehicleImmobilizer", resourceCulture);
            }
        }
        
        public static string HistoryEventType_RequestExtendBooking {
            get {
                return ResourceManager.GetString("HistoryEventType_RequestExtendBooking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_RequestFailureCreateBooking {
            get {
                return ResourceManager.GetString("HistoryEventType_RequestFailureCreateBooking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_RequestFailureExtendBooking {
            get {
                return ResourceManager.GetString("HistoryEventType_RequestFailureExtendBooking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_RequestFailureUpdateBooking {
            get {
                return ResourceManager.GetString("HistoryEventType_RequestFailureUpdateBooking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_RequestLockBike {
            get {
                return ResourceManager.GetString("HistoryEventType_RequestLockBike", resourceCulture);
            }
        }
        
        public static string HistoryEventType_RequestManagerValidationBookingForCreate {
            get {
                return ResourceManager.GetString("HistoryEventType_RequestManagerValidationBookingForCreate", resourceCulture);
            }
        }
        
        public static string HistoryEventType_RequestManagerValidationBookingForUpdate {
            get {
                return ResourceManager.GetString("HistoryEventType_RequestManagerValidationBookingForUpdate", resourceCulture);
            }
        }
        
        public static string HistoryEventType_RequestOpenVehicleDoor {
            get {
                return ResourceManager.GetString("HistoryEventType_RequestOpenVehicleDoor", resourceCulture);
            }
        }
        
        public static string HistoryEventType_RequestStartBooking {
            get {
                return ResourceManager.GetString("HistoryEventType_RequestStartBooking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_RequestStopBooking {
            get {
                return ResourceManager.GetString("HistoryEventType_RequestStopBooking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_RequestUnlockBike {
            get {
                return ResourceManager.GetString("HistoryEventType_RequestUnlockBike", resourceCulture);
            }
        }
        
        public static string HistoryEventType_RequestUpdateBooking {
            get {
                return ResourceManager.GetString("HistoryEventType_RequestUpdateBooking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_RequestVehicleGeolocation {
            get {
                return ResourceManager.GetString("HistoryEventType_RequestVehicleGeolocation", resourceCulture);
            }
        }
        
        public static string HistoryEventType_UnlockBike {
            get {
                return ResourceManager.GetString("HistoryEventType_UnlockBike", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleActive {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleActive", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleBackInFleet {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleBackInFleet", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleBookingModeAll {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleBookingModeAll", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleBookingModeOnBooking {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleBookingModeOnBooking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleBookingModeOnDemand {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleBookingModeOnDemand", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleCarSharingModeOneWay {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleCarSharingModeOneWay", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleCarSharingModeRoundTrip {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleCarSharingModeRoundTrip", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleCloseDoor {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleCloseDoor", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleCloseDoorBadge {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleCloseDoorBadge", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleCloseDoorBadgeMaster {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleCloseDoorBadgeMaster", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleDisabled {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleDisabled", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleExtensionNacelleActivation {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleExtensionNacelleActivation", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleExtensionNacelleDeactivation {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleExtensionNacelleDeactivation", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleHousingNumber {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleHousingNumber", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleHousingType {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleHousingType", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleImmobilizerDisabled {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleImmobilizerDisabled", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleImmobilizerEnabled {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleImmobilizerEnabled", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleMonthlyKilometers {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleMonthlyKilometers", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleOpenDoor {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleOpenDoor", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleOpenDoorBadge {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleOpenDoorBadge", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleOpenDoorBadgeMaster {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleOpenDoorBadgeMaster", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleOutOfFleet {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleOutOfFleet", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleParking {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleParking", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleParkingOneWay {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleParkingOneWay", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleReassignFrom {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleReassignFrom", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleReassignTo {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleReassignTo", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleSolutionTypeFenteVel {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleSolutionTypeFenteVel", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleSolutionTypeEFleet {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleSolutionTypeEFleet", resourceCulture);
            }
        }
        
        public static string HistoryEventType_VehicleWhatsNew {
            get {
                return ResourceManager.GetString("HistoryEventType_VehicleWhatsNew", resourceCulture);
            }
        }
        
        public static string HistoryEventTypeIsExternal {
            get {
                return ResourceManager.GetString("HistoryEventTypeIsExternal", resourceCulture);
            }
        }
        
        public static string Type_Display {
            get {
                return ResourceManager.GetString("Type_Display", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
