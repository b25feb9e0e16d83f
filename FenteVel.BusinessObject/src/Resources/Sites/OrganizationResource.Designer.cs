namespace FenteVel.BusinessObject.Resources.Sites {
    /// <summary>
    ///   Une ressource fortement typée de classe de recherche pour rechercher des chaînes localisées, etc.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez le projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class OrganizationResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal OrganizationResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Sites.OrganizationResource", typeof(OrganizationResource).Assembly);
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
        
        public static string Active_Display {
            get {
                return ResourceManager.GetString("Active_Display", resourceCulture);
            }
        }
        
        public static string ActivityCenter_Format {
            get {
                return ResourceManager.GetString("ActivityCenter_Format", resourceCulture);
            }
        }
        
        public static string ActivityCenter_Length {
            get {
                return ResourceManager.GetString("ActivityCenter_Length", resourceCulture);
            }
        }
        
        public static string ActivityCenter_Required {
            get {
                return ResourceManager.GetString("ActivityCenter_Required", resourceCulture);
            }
        }
        
        public static string ActivityCenterDescription_Display {
            get {
                return ResourceManager.GetString("ActivityCenterDescription_Display", resourceCulture);
            }
        }
        
        public static string ActivityCenterDescription_Length {
            get {
                return ResourceManager.GetString("ActivityCenterDescription_Length", resourceCulture);
            }
        }
        
        public static string ActivityCenterFormat_Display {
            get {
                return ResourceManager.GetString("ActivityCenterFormat_Display", resourceCulture);
            }
        }
        
        public static string ActivityCenterValue_Display {
            get {
                return ResourceManager.GetString("ActivityCenterValue_Display", resourceCulture);
            }
        }
        
        public static string AllowBlockingDamage_Display {
            get {
                return ResourceManager.GetString("AllowBlockingDamage_Display", resourceCulture);
            }
        }
        
        public static string AssignmentEbis_Display {
            get {
                return ResourceManager.GetString("AssignmentEbis_Display", resourceCulture);
            }
        }
        
        public static string AssignmentEbis_Length {
            get {
                return ResourceManager.GetString("AssignmentEbis_Length", resourceCulture);
            }
        }
        
        public static string AssignTheBadgeToTheFirstBooking_Display {
            get {
                return ResourceManager.GetString("AssignTheBadgeToTheFirstBooking_Display", resourceCulture);
            }
        }
        
        public static string BlockNonPreRegisteredEnabled_Display {
            get {
                return ResourceManager.GetString("BlockNonPreRegisteredEnabled_Display", resourceCulture);
            }
        }
        
        public static string BookingDestinationEnabled_Display {
            get {
                return ResourceManager.GetString("BookingDestinationEnabled_Display", resourceCulture);
            }
        }
        
        public static string BookingEcoDrivingEnabled_Display {
            get {
                return ResourceManager.GetString("BookingEcoDrivingEnabled_Display", resourceCulture);
            }
        }
        
        public static string BookingMaximumDuration_Display {
            get {
                return ResourceManager.GetString("BookingMaximumDuration_Display", resourceCulture);
            }
        }
        
        public static string BookingMaximumDuration_OutOfRange {
            get {
                return ResourceManager.GetString("BookingMaximumDuration_OutOfRange", resourceCulture);
            }
        }
        
        public static string BookingMaximumDuration_Required {
            get {
                return ResourceManager.GetString("BookingMaximumDuration_Required", resourceCulture);
            }
        }
        
        public static string BookingMaximumPlanningDelay_Display {
            get {
                return ResourceManager.GetString("BookingMaximumPlanningDelay_Display", resourceCulture);
            }
        }
        
        public static string BookingMaximumPlanningDelay_OutOfRange {
            get {
                return ResourceManager.GetString("BookingMaximumPlanningDelay_OutOfRange", resourceCulture);
            }
        }
        
        public static string BookingMaximumPlanningDelay_Required {
            get {
                return ResourceManager.GetString("BookingMaximumPlanningDelay_Required", resourceCulture);
            }
        }
        
        public static string BookingTrackingDelay_Error {
            get {
                return ResourceManager.GetString("BookingTrackingDelay_Error", resourceCulture);
            }
        }
        
        public static string BookingTrackingDelayEnabled_Display {
            get {
                return ResourceManager.GetString("BookingTrackingDelayEnabled_Display", resourceCulture);
            }
        }
        
        public static string BookingTrackingDelaySeconds_Display {
            get {
                return ResourceManager.GetString("BookingTrackingDelaySeconds_Display", resourceCulture);
            }
        }
        
        public static string BookingVehicleOptimizationEnabled_Display {
            get {
                return ResourceManager.GetString("BookingVehicleOptimizationEnabled_Display", resourceCulture);
            }
        }
        
        public static string ByDefault {
            get {
                return ResourceManager.GetString("ByDefault", resourceCulture);
            }
        }
        
        public static string CallCenterPhone_Display {
            get {
                return ResourceManager.GetString("CallCenterPhone_Display", resourceCulture);
            }
        }
        
        public static string CallCenterPhone_Format {
            get {
                return ResourceManager.GetString("CallCenterPhone_Format", resourceCulture);
            }
        }
        
        public static string CallCenterPhone_Length {
            get {
                return ResourceManager.GetString("CallCenterPhone_Length", resourceCulture);
            }
        }
        
        public static string Carpooling_Display {
            get {
                return ResourceManager.GetString("Carpooling_Display", resourceCulture);
            }
        }
        
        public static string CarpoolingBookings_Display {
            get {
                return ResourceManager.GetString("CarpoolingBookings_Display", resourceCulture);
            }
        }
        
        public static string Children_Display {
            get {
                return ResourceManager.GetString("Children_Display", resourceCulture);
            }
        }
        
        public static string ContractCount_Display {
            get {
                return ResourceManager.GetString("ContractCount_Display", resourceCulture);
            }
        }
        
        public static string CreationDate {
            get {
                return ResourceManager.GetString("CreationDate", resourceCulture);
            }
        }
        
        public static string CustomerSupportName_Display {
            get {
                return ResourceManager.GetString("CustomerSupportName_Display", resourceCulture);
            }
        }
        
        public static string CustomerSupportName_Length {
            get {
                return ResourceManager.GetString("CustomerSupportName_Length", resourceCulture);
            }
        }
        
        public static string CustomerSupportPhoneNumber_Display {
            get {
                return ResourceManager.GetString("CustomerSupportPhoneNumber_Display", resourceCulture);
            }
        }
        
        public static string CustomerSupportPhoneNumber_Format {
            get {
                return ResourceManager.GetString("CustomerSupportPhoneNumber_Format", resourceCulture);
            }
        }
        
        public static string CustomerSupportPhoneNumber_Length {
            get {
                return ResourceManager.GetString("CustomerSupportPhoneNumber_Length", resourceCulture);
            }
        }
        
        public static string DataProtectionEmail_Display {
            get {
                return ResourceManager.GetString("DataProtectionEmail_Display", resourceCulture);
            }
        }
        
        public static string DataProtectionEmail_Format {
            get {
                return ResourceManager.GetString("DataProtectionEmail_Format", resourceCulture);
            }
        }
        
        public static string DataProtectionEmail_Length {
            get {
                return ResourceManager.GetString("DataProtectionEmail_Length", resourceCulture);
            }
        }
        
        public static string DataProtectionEmail_Required {
            get {
                return ResourceManager.GetString("DataProtectionEmail_Required", resourceCulture);
            }
        }
        
        public static string DeletionDate_Display {
            get {
                return ResourceManager.GetString("DeletionDate_Display", resourceCulture);
            }
        }
        
        public static string DeletionDateInferiorLaunchDate {
            get {
                return ResourceManager.GetString("DeletionDateInferiorLaunchDate", resourceCulture);
            }
        }
        
        public static string Description_Display {
            get {
                return ResourceManager.GetString("Description_Display", resourceCulture);
            }
        }
        
        public static string Description_Length {
            get {
                return ResourceManager.GetString("Description_Length", resourceCulture);
            }
        }
        
        public static string DisplayVehiclesMap_Display {
            get {
                return ResourceManager.GetString("DisplayVehiclesMap_Display", resourceCulture);
            }
        }
        
        public static string DocumentationContent_Display {
            get {
                return ResourceManager.GetString("DocumentationContent_Display", resourceCulture);
            }
        }
        
        public static string DocumentationContent_Length {
            get {
                return ResourceManager.GetString("DocumentationContent_Length", resourceCulture);
            }
        }
        
        public static string DocumentationContent_Required {
            get {
                return ResourceManager.GetString("DocumentationContent_Required", resourceCulture);
            }
        }
        
        public static string DocumentationFileType_Display {
            get {
                return ResourceManager.GetString("DocumentationFileType_Display", resourceCulture);
            }
        }
        
        public static string DocumentationFilteType_Required {
            get {
                return ResourceManager.GetString("DocumentationFilteType_Required", resourceCulture);
            }
        }
        
        public static string DocumentationImportDate_Display {
            get {
                return ResourceManager.GetString("DocumentationImportDate_Display", resourceCulture);
            }
        }
        
        public static string DocumentationName_Display {
            get {
                return ResourceManager.GetString("DocumentationName_Display", resourceCulture);
            }
        }
        
        public static string DocumentationName_Length {
            get {
                return ResourceManager.GetString("DocumentationName_Length", resourceCulture);
            }
        }
        
        public static string DocumentationName_Required {
            get {
                return ResourceManager.GetString("DocumentationName_Required", resourceCulture);
            }
        }
        
        public static string DriverLicenseRequiredForBooking_Display {
            get {
                return ResourceManager.GetString("DriverLicenseRequiredForBooking_Display", resourceCulture);
            }
        }
        
        public static string DriverLicenseRequiredForBooking_No {
            get {
                return ResourceManager.GetString("DriverLicenseRequiredForBooking_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for DriverLicenseRequiredForBooking_OnBookingConfirmation.
        /// </summary>
        public static string DriverLicenseRequiredForBooking_OnBookingConfirmation {
            get {
                return ResourceManager.GetString("DriverLicenseRequiredForBooking_OnBookingConfirmation", resourceCulture);
            }
        }
        
        public static string DriverLicenseRequiredForBooking_YesWithDigitalCopy {
            get {
                return ResourceManager.GetString("DriverLicenseRequiredForBooking_YesWithDigitalCopy", resourceCulture);
            }
        }
        
        public static string DriverLicenseRequiredForBooking_YesWithoutDigitalCopy {
            get {
                return ResourceManager.GetString("DriverLicenseRequiredForBooking_YesWithoutDigitalCopy", resourceCulture);
            }
        }
        
        public static string EmailSuffix_Display {
            get {
                return ResourceManager.GetString("EmailSuffix_Display", resourceCulture);
            }
        }
        
        public static string EmailSuffix_Format {
            get {
                return ResourceManager.GetString("EmailSuffix_Format", resourceCulture);
            }
        }
        
        public static string EmailSuffix_Length {
            get {
                return ResourceManager.GetString("EmailSuffix_Length", resourceCulture);
            }
        }
        
        public static string EmailSuffix_Required {
            get {
                return ResourceManager.GetString("EmailSuffix_Required", resourceCulture);
            }
        }
        
        public static string FeatureNotActivated {
            get {
                return ResourceManager.GetString("FeatureNotActivated", resourceCulture);
            }
        }
        
        public static string FileKb {
            get {
                return ResourceManager.GetString("FileKb", resourceCulture);
            }
        }
        
        public static string fileMb {
            get {
                return ResourceManager.GetString("fileMb", resourceCulture);
            }
        }
        
        public static string FreeDestinationsEnabled_Display {
            get {
                return ResourceManager.GetString("FreeDestinationsEnabled_Display", resourceCulture);
            }
        }
        
        public static string GeolocationEnabled_Display {
            get {
                return ResourceManager.GetString("GeolocationEnabled_Display", resourceCulture);
            }
        }
        
        public static string IncentivizeElectricVehicleEnabled_Display {
            get {
                return ResourceManager.GetString("IncentivizeElectricVehicleEnabled_Display", resourceCulture);
            }
        }
        
        public static string IsCarpoolingDestination_Error {
            get {
                return ResourceManager.GetString("IsCarpoolingDestination_Error", resourceCulture);
            }
        }
        
        public static string IsCarpoolingPersoEnabled_Display {
            get {
                return ResourceManager.GetString("IsCarpoolingPersoEnabled_Display", resourceCulture);
            }
        }
        
        public static string KilometersReadingsEnabled_Display {
            get {
                return ResourceManager.GetString("KilometersReadingsEnabled_Display", resourceCulture);
            }
        }
        
        public static string LaunchDate_Display {
            get {
                return ResourceManager.GetString("LaunchDate_Display", resourceCulture);
            }
        }
        
        public static string LaunchDateWithoutValue {
            get {
                return ResourceManager.GetString("LaunchDateWithoutValue", resourceCulture);
            }
        }
        
        public static string LimitingBookingCriteriaEnabled_Display {
            get {
                return ResourceManager.GetString("LimitingBookingCriteriaEnabled_Display", resourceCulture);
            }
        }
        
        public static string MaintenanceMasterBadgeEnabled_Display {
            get {
                return ResourceManager.GetString("MaintenanceMasterBadgeEnabled_Display", resourceCulture);
            }
        }
        
        public static string MasterBadgesEnabled_Display {
            get {
                return ResourceManager.GetString("MasterBadgesEnabled_Display", resourceCulture);
            }
        }
        
        public static string Name_Display {
            get {
                return ResourceManager.GetString("Name_Display", resourceCulture);
            }
        }
        
        public static string Name_Exist {
            get {
                return ResourceManager.GetString("Name_Exist", resourceCulture);
            }
        }
        
        public static string Name_Length {
            get {
                return ResourceManager.GetString("Name_Length", resourceCulture);
            }
        }
        
        public static string Name_Required {
            get {
                return ResourceManager.GetString("Name_Required", resourceCulture);
            }
        }
        
        public static string NotFilledIn {
            get {
                return ResourceManager.GetString("NotFilledIn", resourceCulture);
            }
        }
        
        public static string OnDemandEnabled_Display {
            get {
                return ResourceManager.GetString("OnDemandEnabled_Display", resourceCulture);
            }
        }
        
        public static string OnDemandType_Display {
            get {
                return ResourceManager.GetString("OnDemandType_Display", resourceCulture);
            }
        }
        
        public static string Organization_Display {
            get {
                return ResourceManager.GetString("Organization_Display", resourceCulture);
            }
        }
        
        public static string Organization_Required {
            get {
                return ResourceManager.GetString("Organization_Required", resourceCulture);
            }
        }
        
        public static string OrganizationActivityCenterFormat_ACBooking {
            get {
                return ResourceManager.GetString("OrganizationActivityCenterFormat_ACBooking", resourceCulture);
            }
        }
        
        public static string OrganizationActivityCenterFormat_ACSubscriber {
            get {
                return ResourceManager.GetString("OrganizationActivityCenterFormat_ACSubscriber", resourceCulture);
            }
        }
        
        public static string OrganizationActivityCenterFormat_NoAC {
            get {
                return ResourceManager.GetString("OrganizationActivityCenterFormat_NoAC", resourceCulture);
            }
        }
        
        public static string OrganizationDocumentation_InconsistentFile {
            get {
                return ResourceManager.GetString("OrganizationDocumentation_InconsistentFile", resourceCulture);
            }
        }
        
        public static string OrganizationDocumentationsDocuments_Length {
            get {
                return ResourceManager.GetString("OrganizationDocumentationsDocuments_Length", resourceCulture);
            }
        }
        
        public static string OrganizationDriverLicenseType_NotRequired {
            get {
                return ResourceManager.GetString("OrganizationDriverLicenseType_NotRequired", resourceCulture);
            }
        }
        
        public static string OrganizationDriverLicenseType_RequiredWithoutPicture {
            get {
                return ResourceManager.GetString("OrganizationDriverLicenseType_RequiredWithoutPicture", resourceCulture);
            }
        }
        
        public static string OrganizationDriverLicenseType_RequiredWithPicture {
            get {
                return ResourceManager.GetString("OrganizationDriverLicenseType_RequiredWithPicture", resourceCulture);
            }
        }
        
        public static string OrganizationFileName {
            get {
                return ResourceManager.GetString("OrganizationFileName", resourceCulture);
            }
        }
        
        public static string OrganizationFileType_DataProtectionFile {
            get {
                return ResourceManager.GetString("OrganizationFileType_DataProtectionFile", resourceCulture);
            }
        }
        
        public static string OrganizationFileType_DataProtectionPrivacyPolicy {
            get {
                return ResourceManager.GetString("OrganizationFileType_DataProtectionPrivacyPolicy", resourceCulture);
            }
        }
        
        public static string OrganizationFileType_DataProtectionPrivacyPolicyUrl {
            get {
                return ResourceManager.GetString("OrganizationFileType_DataProtectionPrivacyPolicyUrl", resourceCulture);
            }
        }
        
        public static string OrganizationFileType_Document {
            get {
                return ResourceManager.GetString("OrganizationFileType_Document", resourceCulture);
            }
        }
        
        public static string OrganizationFileType_Logo {
            get {
                return ResourceManager.GetString("OrganizationFileType_Logo", resourceCulture);
            }
        }
        
        public static string OrganizationFileType_TermsOfService {
            get {
                return ResourceManager.GetString("OrganizationFileType_TermsOfService", resourceCulture);
            }
        }
        
        public static string OrganizationId_Required {
            get {
                return ResourceManager.GetString("OrganizationId_Required", resourceCulture);
            }
        }
        
        public static string OrganizationOnDemandType_Disabled {
            get {
                return ResourceManager.GetString("OrganizationOnDemandType_Disabled", resourceCulture);
            }
        }
        
        public static string OrganizationOnDemandType_Enabled {
            get {
                return ResourceManager.GetString("OrganizationOnDemandType_Enabled", resourceCulture);
            }
        }
        
        public static string OrganizationOnDemandType_Exclusive {
            get {
                return ResourceManager.GetString("OrganizationOnDemandType_Exclusive", resourceCulture);
            }
        }
        
        public static string OrganizationProContractType_AlreadyExist {
            get {
                return ResourceManager.GetString("OrganizationProContractType_AlreadyExist", resourceCulture);
            }
        }
        
        public static string OrganizationProContractType_ByManager {
            get {
                return ResourceManager.GetString("OrganizationProContractType_ByManager", resourceCulture);
            }
        }
        
        public static string OrganizationProContractType_ByPerson {
            get {
                return ResourceManager.GetString("OrganizationProContractType_ByPerson", resourceCulture);
            }
        }
        
        public static string OrganizationProContractType_ByPreRegistration {
            get {
                return ResourceManager.GetString("OrganizationProContractType_ByPreRegistration", resourceCulture);
            }
        }
        
        public static string OrganizationProContractType_NoProContract {
            get {
                return ResourceManager.GetString("OrganizationProContractType_NoProContract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for OrganizationProContractType_Other.
        /// </summary>
        public static string OrganizationProContractType_Other {
            get {
                return ResourceManager.GetString("OrganizationProContractType_Other", resourceCulture);
            }
        }
        
        public static string OrganizationProContractType_Unique {
            get {
                return ResourceManager.GetString("OrganizationProContractType_Unique", resourceCulture);
            }
        }
        
        public static string OrganizationReassignType_Disabled {
            get {
                return ResourceManager.GetString("OrganizationReassignType_Disabled", resourceCulture);
            }
        }
        
        public static string OrganizationReassignType_EnabledWithCancellation {
            get {
                return ResourceManager.GetString("OrganizationReassignType_EnabledWithCancellation", resourceCulture);
            }
        }
        
        public static string OrganizationReassignType_EnabledWithoutCancellation {
            get {
                return ResourceManager.GetString("OrganizationReassignType_EnabledWithoutCancellation", resourceCulture);
            }
        }
        
        public static string OrganizationRegistrationPersonalContract_NotRequired {
            get {
                return ResourceManager.GetString("OrganizationRegistrationPersonalContract_NotRequired", resourceCulture);
            }
        }
        
        public static string OrganizationRegistrationPersonalContract_RequiredWithPersonalContract {
            get {
                return ResourceManager.GetString("OrganizationRegistrationPersonalContract_RequiredWithPersonalContract", resourceCulture);
            }
        }
        
        public static string Parent_Delete_Warning {
            get {
                return ResourceManager.GetString("Parent_Delete_Warning", resourceCulture);
            }
        }
        
        public static string Parent_Display {
            get {
                return ResourceManager.GetString("Parent_Display", resourceCulture);
            }
        }
        
        public static string Parent_NotChild {
            get {
                return ResourceManager.GetString("Parent_NotChild", resourceCulture);
            }
        }
        
        public static string Parent_Same {
            get {
                return ResourceManager.GetString("Parent_Same", resourceCulture);
            }
        }
        
        public static string Parent_SameSite {
            get {
                return ResourceManager.GetString("Parent_SameSite", resourceCulture);
            }
        }
        
        public static string ParkingCount_Display {
            get {
                return ResourceManager.GetString("ParkingCount_Display", resourceCulture);
            }
        }
        
        public static string PaymentTagPrefix_Display {
            get {
                return ResourceManager.GetString("PaymentTagPrefix_Display", resourceCulture);
            }
        }
        
        public static string PaymentTagPrefix_Error {
            get {
                return ResourceManager.GetString("PaymentTagPrefix_Error", resourceCulture);
            }
        }
        
        public static string PaymentTagPrefix_Length {
            get {
                return ResourceManager.GetString("PaymentTagPrefix_Length", resourceCulture);
            }
        }
        
        public static string PersonnalBooking_Display {
            get {
                return ResourceManager.GetString("PersonnalBooking_Display", resourceCulture);
            }
        }
        
        public static string PrivacyPolicyUrl_Display {
            get {
                return ResourceManager.GetString("PrivacyPolicyUrl_Display", resourceCulture);
            }
        }
        
        public static string PrivacyPolicyUrl_Format {
            get {
                return ResourceManager.GetString("PrivacyPolicyUrl_Format", resourceCulture);
            }
        }
        
        public static string PrivacyPolicyUrl_Length {
            get {
                return ResourceManager.GetString("PrivacyPolicyUrl_Length", resourceCulture);
            }
        }
        
        public static string Private_Display {
            get {
                return ResourceManager.GetString("Private_Display", resourceCulture);
            }
        }
        
        public static string ProposedVehicleLimit_Display {
            get {
                return ResourceManager.GetString("ProposedVehicleLimit_Display", resourceCulture);
            }
        }
        
        public static string ProposedVehicleLimit_NoLimit {
            get {
                return ResourceManager.GetString("ProposedVehicleLimit_NoLimit", resourceCulture);
            }
        }
        
        public static string ProposedVehicleLimit_Range {
            get {
                return ResourceManager.GetString("ProposedVehicleLimit_Range", resourceCulture);
            }
        }
        
        public static string Reason_Display {
            get {
                return ResourceManager.GetString("Reason_Display", resourceCulture);
            }
        }
        
        public static string Reason_Format {
            get {
                return ResourceManager.GetString("Reason_Format", resourceCulture);
            }
        }
        
        public static string Reason_Length {
            get {
                return ResourceManager.GetString("Reason_Length", resourceCulture);
            }
        }
        
        public static string Reason_Required {
            get {
                return ResourceManager.GetString("Reason_Required", resourceCulture);
            }
        }
        
        public static string Reason_TooMany {
            get {
                return ResourceManager.GetString("Reason_TooMany", resourceCulture);
            }
        }
        
        public static string ReasonOther {
            get {
                return ResourceManager.GetString("ReasonOther", resourceCulture);
            }
        }
        
        public static string ReassignForLateBooking_Display {
            get {
                return ResourceManager.GetString("ReassignForLateBooking_Display", resourceCulture);
            }
        }
        
        public static string ReassignForLowBatteryVoltage_Display {
            get {
                return ResourceManager.GetString("ReassignForLowBatteryVoltage_Display", resourceCulture);
            }
        }
        
        public static string ReassignForLowEnergy_Display {
            get {
                return ResourceManager.GetString("ReassignForLowEnergy_Display", resourceCulture);
            }
        }
        
        public static string ReassignWithExtendedCriteriaEnabled_Display {
            get {
                return ResourceManager.GetString("ReassignWithExtendedCriteriaEnabled_Display", resourceCulture);
            }
        }
        
        public static string RecurrenceEnabled_Display {
            get {
                return ResourceManager.GetString("RecurrenceEnabled_Display", resourceCulture);
            }
        }
        
        public static string RegistrationActivityCenterEnabled_Display {
            get {
                return ResourceManager.GetString("RegistrationActivityCenterEnabled_Display", resourceCulture);
            }
        }
        
        public static string RegistrationAutoStatusType_Display {
            get {
                return ResourceManager.GetString("RegistrationAutoStatusType_Display", resourceCulture);
            }
        }
        
        public static string RegistrationDrivingLicenseStep_Display {
            get {
                return ResourceManager.GetString("RegistrationDrivingLicenseStep_Display", resourceCulture);
            }
        }
        
        public static string RegistrationEnabled_Display {
            get {
                return ResourceManager.GetString("RegistrationEnabled_Display", resourceCulture);
            }
        }
        
        public static string RegistrationPersonalContract_Display {
            get {
                return ResourceManager.GetString("RegistrationPersonalContract_Display", resourceCulture);
            }
        }
        
        public static string RegistrationPersonalContract_Error {
            get {
                return ResourceManager.GetString("RegistrationPersonalContract_Error", resourceCulture);
            }
        }
        
        public static string RegistrationProContractType_Display {
            get {
                return ResourceManager.GetString("RegistrationProContractType_Display", resourceCulture);
            }
        }
        
        public static string RequiredDestinationEnabled_Display {
            get {
                return ResourceManager.GetString("RequiredDestinationEnabled_Display", resourceCulture);
            }
        }
        
        public static string RequiredDocumentation_Display {
            get {
                return ResourceManager.GetString("RequiredDocumentation_Display", resourceCulture);
            }
        }
        
        public static string RequiredDocumentation_Format {
            get {
                return ResourceManager.GetString("RequiredDocumentation_Format", resourceCulture);
            }
        }
        
        public static string RequiredDocumentation_Length {
            get {
                return ResourceManager.GetString("RequiredDocumentation_Length", resourceCulture);
            }
        }
        
        public static string RequiredDocumentation_Required {
            get {
                return ResourceManager.GetString("RequiredDocumentation_Required", resourceCulture);
            }
        }
        
        public static string RequiredDocumentation_TooMany {
            get {
                return ResourceManager.GetString("RequiredDocumentation_TooMany", resourceCulture);
            }
        }
        
        public static string RequiredDocumentNotBeDeleted {
            get {
                return ResourceManager.GetString("RequiredDocumentNotBeDeleted", resourceCulture);
            }
        }
        
        public static string SubscriberCount_Display {
            get {
                return ResourceManager.GetString("SubscriberCount_Display", resourceCulture);
            }
        }
        
        public static string SubscribersAcceptTos_Display {
            get {
                return ResourceManager.GetString("SubscribersAcceptTos_Display", resourceCulture);
            }
        }
        
        public static string SubscribersAcceptTos_Message {
            get {
                return ResourceManager.GetString("SubscribersAcceptTos_Message", resourceCulture);
            }
        }
        
        public static string SubscribersNameInFOPlanningEnabled_Display {
            get {
                return ResourceManager.GetString("SubscribersNameInFOPlanningEnabled_Display", resourceCulture);
            }
        }
        
        public static string TcoEnabled_Display {
            get {
                return ResourceManager.GetString("TcoEnabled_Display", resourceCulture);
            }
        }
        
        public static string TerritorialControlEnabled_Display {
            get {
                return ResourceManager.GetString("TerritorialControlEnabled_Display", resourceCulture);
            }
        }
        
        public static string TripDriver_Display {
            get {
                return ResourceManager.GetString("TripDriver_Display", resourceCulture);
            }
        }
        
        public static string Validate_AnyActiveChildren {
            get {
                return ResourceManager.GetString("Validate_AnyActiveChildren", resourceCulture);
            }
        }
        
        public static string Validate_Inactive_RegistrationEnabled {
            get {
                return ResourceManager.GetString("Validate_Inactive_RegistrationEnabled", resourceCulture);
            }
        }
        
        public static string Validate_IncentivizeElectricVehicleEnabled {
            get {
                return ResourceManager.GetString("Validate_IncentivizeElectricVehicleEnabled", resourceCulture);
            }
        }
        
        public static string VehicleCount_Display {
            get {
                return ResourceManager.GetString("VehicleCount_Display", resourceCulture);
            }
        }
    }
}
