namespace FenteVel.Mobile.Features.Inventory.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class InventoryResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal InventoryResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.Mobile.Features.Inventory.Resources.InventoryResources", typeof(InventoryResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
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
        ///   Looks up a localized string similar to Add anomaly missing field message..
        /// </summary>
        public static string AddAnomaly_MissingField_Message {
            get {
                return ResourceManager.GetString("AddAnomaly_MissingField_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add dashboard light missing field message..
        /// </summary>
        public static string AddDashboardLight_MissingField_Message {
            get {
                return ResourceManager.GetString("AddDashboardLight_MissingField_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add pictures label..
        /// </summary>
        public static string AddPicturesLabel {
            get {
                return ResourceManager.GetString("AddPicturesLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advice four description..
        /// </summary>
        public static string AdviceFourDescription {
            get {
                return ResourceManager.GetString("AdviceFourDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advice one description..
        /// </summary>
        public static string AdviceOneDescription {
            get {
                return ResourceManager.GetString("AdviceOneDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advice three description..
        /// </summary>
        public static string AdviceThreeDescription {
            get {
                return ResourceManager.GetString("AdviceThreeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advice two description..
        /// </summary>
        public static string AdviceTwoDescription {
            get {
                return ResourceManager.GetString("AdviceTwoDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advices confirmation button..
        /// </summary>
        public static string AdvicesConfirmationButton {
            get {
                return ResourceManager.GetString("AdvicesConfirmationButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advices title..
        /// </summary>
        public static string AdvicesTitle {
            get {
                return ResourceManager.GetString("AdvicesTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anomalies admin page no damage..
        /// </summary>
        public static string AnomaliesAdminPage_NoDamage {
            get {
                return ResourceManager.GetString("AnomaliesAdminPage_NoDamage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anomalies admin page title..
        /// </summary>
        public static string AnomaliesAdminPage_Title {
            get {
                return ResourceManager.GetString("AnomaliesAdminPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back to inventory button..
        /// </summary>
        public static string BackToInventoryButton {
            get {
                return ResourceManager.GetString("BackToInventoryButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bike rating title..
        /// </summary>
        public static string BikeRatingTitle {
            get {
                return ResourceManager.GetString("BikeRatingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel..
        /// </summary>
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check in title..
        /// </summary>
        public static string CheckInTitle {
            get {
                return ResourceManager.GetString("CheckInTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check out title..
        /// </summary>
        public static string CheckOutTitle {
            get {
                return ResourceManager.GetString("CheckOutTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comment label..
        /// </summary>
        public static string CommentLabel {
            get {
                return ResourceManager.GetString("CommentLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Damage detail title..
        /// </summary>
        public static string DamageDetailTitle {
            get {
                return ResourceManager.GetString("DamageDetailTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Damage location..
        /// </summary>
        public static string DamageLocation {
            get {
                return ResourceManager.GetString("DamageLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Damage nature label..
        /// </summary>
        public static string DamageNatureLabel {
            get {
                return ResourceManager.GetString("DamageNatureLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Damage nature placeholder..
        /// </summary>
        public static string DamageNaturePlaceholder {
            get {
                return ResourceManager.GetString("DamageNaturePlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dashboard light anomaly already declared..
        /// </summary>
        public static string DashboardLightAnomalyAlreadyDeclared {
            get {
                return ResourceManager.GetString("DashboardLightAnomalyAlreadyDeclared", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Declare damage label..
        /// </summary>
        public static string DeclareDamageLabel {
            get {
                return ResourceManager.GetString("DeclareDamageLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Declare dashboard light title..
        /// </summary>
        public static string DeclareDashboardLightTitle {
            get {
                return ResourceManager.GetString("DeclareDashboardLightTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to History sheet title..
        /// </summary>
        public static string HistorySheetTitle {
            get {
                return ResourceManager.GetString("HistorySheetTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In progress anomaly state..
        /// </summary>
        public static string InProgressAnomalyState {
            get {
                return ResourceManager.GetString("InProgressAnomalyState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In progress damages or dashboard lights format: {0}.
        /// </summary>
        public static string InProgressDamagesOrDashboardLightsFormat {
            get {
                return ResourceManager.GetString("InProgressDamagesOrDashboardLightsFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indicator description title..
        /// </summary>
        public static string IndicatorDescriptionTitle {
            get {
                return ResourceManager.GetString("IndicatorDescriptionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indicator empty selection text..
        /// </summary>
        public static string IndicatorEmptySelectionText {
            get {
                return ResourceManager.GetString("IndicatorEmptySelectionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indicator selection title..
        /// </summary>
        public static string IndicatorSelectionTitle {
            get {
                return ResourceManager.GetString("IndicatorSelectionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Information options section title..
        /// </summary>
        public static string InformationOptionsSectionTitle {
            get {
                return ResourceManager.GetString("InformationOptionsSectionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inventory..
        /// </summary>
        public static string Inventory {
            get {
                return ResourceManager.GetString("Inventory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inventory submission success message..
        /// </summary>
        public static string InventorySubmissionSuccessMessage {
            get {
                return ResourceManager.GetString("InventorySubmissionSuccessMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is blocking information message..
        /// </summary>
        public static string IsBlockingInformationMessage {
            get {
                return ResourceManager.GetString("IsBlockingInformationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is blocking label..
        /// </summary>
        public static string IsBlockingLabel {
            get {
                return ResourceManager.GetString("IsBlockingLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is blocking title..
        /// </summary>
        public static string IsBlockingTitle {
            get {
                return ResourceManager.GetString("IsBlockingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manager inventory anomaly page title..
        /// </summary>
        public static string ManagerInventoryAnomalyPageTitle {
            get {
                return ResourceManager.GetString("ManagerInventoryAnomalyPageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New anomaly state..
        /// </summary>
        public static string NewAnomalyState {
            get {
                return ResourceManager.GetString("NewAnomalyState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New damages or dashboard ligths format: {0}.
        /// </summary>
        public static string NewDamagesOrDashboardLigthsFormat {
            get {
                return ResourceManager.GetString("NewDamagesOrDashboardLigthsFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New damages section title..
        /// </summary>
        public static string NewDamagesSectionTitle {
            get {
                return ResourceManager.GetString("NewDamagesSectionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No new damage..
        /// </summary>
        public static string NoNewDamage {
            get {
                return ResourceManager.GetString("NoNewDamage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No new damage label..
        /// </summary>
        public static string NoNewDamageLabel {
            get {
                return ResourceManager.GetString("NoNewDamageLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No new dashboard light..
        /// </summary>
        public static string NoNewDashboardLight {
            get {
                return ResourceManager.GetString("NoNewDashboardLight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No old damage..
        /// </summary>
        public static string NoOldDamage {
            get {
                return ResourceManager.GetString("NoOldDamage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No old damage label..
        /// </summary>
        public static string NoOldDamageLabel {
            get {
                return ResourceManager.GetString("NoOldDamageLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No old dashboard light..
        /// </summary>
        public static string NoOldDashboardLight {
            get {
                return ResourceManager.GetString("NoOldDashboardLight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Old damages section title..
        /// </summary>
        public static string OldDamagesSectionTitle {
            get {
                return ResourceManager.GetString("OldDamagesSectionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One new damage..
        /// </summary>
        public static string OneNewDamage {
            get {
                return ResourceManager.GetString("OneNewDamage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One new dashboard light..
        /// </summary>
        public static string OneNewDashboardLight {
            get {
                return ResourceManager.GetString("OneNewDashboardLight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One old damage..
        /// </summary>
        public static string OneOldDamage {
            get {
                return ResourceManager.GetString("OneOldDamage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One old dashboard light..
        /// </summary>
        public static string OneOldDashboardLight {
            get {
                return ResourceManager.GetString("OneOldDashboardLight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open button..
        /// </summary>
        public static string OpenButton {
            get {
                return ResourceManager.GetString("OpenButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open vehicle first description..
        /// </summary>
        public static string OpenVehicleFirstDescription {
            get {
                return ResourceManager.GetString("OpenVehicleFirstDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outside rating title..
        /// </summary>
        public static string OutsideRatingTitle {
            get {
                return ResourceManager.GetString("OutsideRatingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pop up message first part..
        /// </summary>
        public static string PopUpMessageFirstPart {
            get {
                return ResourceManager.GetString("PopUpMessageFirstPart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pop up message second part..
        /// </summary>
        public static string PopUpMessageSecondPart {
            get {
                return ResourceManager.GetString("PopUpMessageSecondPart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pop up warning message..
        /// </summary>
        public static string PopUpWarningMessage {
            get {
                return ResourceManager.GetString("PopUpWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quit button..
        /// </summary>
        public static string QuitButton {
            get {
                return ResourceManager.GetString("QuitButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quit inventory popup description..
        /// </summary>
        public static string QuitInventoryPopupDescription {
            get {
                return ResourceManager.GetString("QuitInventoryPopupDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save declaration button..
        /// </summary>
        public static string SaveDeclarationButton {
            get {
                return ResourceManager.GetString("SaveDeclarationButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Several new damages format: {0}.
        /// </summary>
        public static string SeveralNewDamagesFormat {
            get {
                return ResourceManager.GetString("SeveralNewDamagesFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Several new dashboard lights format: {0}.
        /// </summary>
        public static string SeveralNewDashboardLightsFormat {
            get {
                return ResourceManager.GetString("SeveralNewDashboardLightsFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Several old damages format: {0}.
        /// </summary>
        public static string SeveralOldDamagesFormat {
            get {
                return ResourceManager.GetString("SeveralOldDamagesFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Several old dashboard lights format: {0}.
        /// </summary>
        public static string SeveralOldDashboardLightsFormat {
            get {
                return ResourceManager.GetString("SeveralOldDashboardLightsFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Treated anomaly state..
        /// </summary>
        public static string TreatedAnomalyState {
            get {
                return ResourceManager.GetString("TreatedAnomalyState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Treated damages or dashboard lights format: {0}.
        /// </summary>
        public static string TreatedDamagesOrDashboardLightsFormat {
            get {
                return ResourceManager.GetString("TreatedDamagesOrDashboardLightsFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validate..
        /// </summary>
        public static string Validate {
            get {
                return ResourceManager.GetString("Validate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle anomaly type..
        /// </summary>
        public static string VehicleAnomalyType {
            get {
                return ResourceManager.GetString("VehicleAnomalyType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle or dashboard anomaly choice title..
        /// </summary>
        public static string VehicleOrDashboardAnomalyChoiceTitle {
            get {
                return ResourceManager.GetString("VehicleOrDashboardAnomalyChoiceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning light anomaly type..
        /// </summary>
        public static string WarningLightAnomalyType {
            get {
                return ResourceManager.GetString("WarningLightAnomalyType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning manager damage blocking..
        /// </summary>
        public static string WarningManagerDamageBlocking {
            get {
                return ResourceManager.GetString("WarningManagerDamageBlocking", resourceCulture);
            }
        }
    }
}
