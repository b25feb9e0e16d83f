namespace FenteVel.Mobile.i18n {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class AppResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.Mobile.i18n.AppResources", typeof(AppResources).Assembly);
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
        ///   Looks up a localized string similar to Activity center: {0}.
        /// </summary>
        public static string ActivityCenter_Inline_Format {
            get {
                return ResourceManager.GetString("ActivityCenter_Inline_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activity center label..
        /// </summary>
        public static string ActivityCenter_Label {
            get {
                return ResourceManager.GetString("ActivityCenter_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application settings..
        /// </summary>
        public static string ApplicationSettings {
            get {
                return ResourceManager.GetString("ApplicationSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calendar computed dates..
        /// </summary>
        public static string Calendar_ComputedDates {
            get {
                return ResourceManager.GetString("Calendar_ComputedDates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calendar computed return date..
        /// </summary>
        public static string Calendar_ComputedReturnDate {
            get {
                return ResourceManager.GetString("Calendar_ComputedReturnDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From.
        /// </summary>
        public static string Calendar_From {
            get {
                return ResourceManager.GetString("Calendar_From", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a date..
        /// </summary>
        public static string Calendar_SelectDate {
            get {
                return ResourceManager.GetString("Calendar_SelectDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Until.
        /// </summary>
        public static string Calendar_Until {
            get {
                return ResourceManager.GetString("Calendar_Until", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validate.
        /// </summary>
        public static string Calendar_Validate {
            get {
                return ResourceManager.GetString("Calendar_Validate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continue.
        /// </summary>
        public static string Continue {
            get {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crit air rate..
        /// </summary>
        public static string CritAirRate {
            get {
                return ResourceManager.GetString("CritAirRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device settings..
        /// </summary>
        public static string DeviceSettings {
            get {
                return ResourceManager.GetString("DeviceSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} km.
        /// </summary>
        public static string DistanceKilometersFormat {
            get {
                return ResourceManager.GetString("DistanceKilometersFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not remind me..
        /// </summary>
        public static string DoNotRemindMe {
            get {
                return ResourceManager.GetString("DoNotRemindMe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error charge description..
        /// </summary>
        public static string ErrorCharge_Description {
            get {
                return ResourceManager.GetString("ErrorCharge_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error charge title..
        /// </summary>
        public static string ErrorCharge_Title {
            get {
                return ResourceManager.GetString("ErrorCharge_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error engine description..
        /// </summary>
        public static string ErrorEngine_Description {
            get {
                return ResourceManager.GetString("ErrorEngine_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error engine title..
        /// </summary>
        public static string ErrorEngine_Title {
            get {
                return ResourceManager.GetString("ErrorEngine_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error expired message description..
        /// </summary>
        public static string ErrorExpiredMessage_Description {
            get {
                return ResourceManager.GetString("ErrorExpiredMessage_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error expired message title..
        /// </summary>
        public static string ErrorExpiredMessage_Title {
            get {
                return ResourceManager.GetString("ErrorExpiredMessage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error geolocation parking description..
        /// </summary>
        public static string ErrorGeolocationParking_Description {
            get {
                return ResourceManager.GetString("ErrorGeolocationParking_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error geolocation parking title..
        /// </summary>
        public static string ErrorGeolocationParking_Title {
            get {
                return ResourceManager.GetString("ErrorGeolocationParking_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error geolocation too far description..
        /// </summary>
        public static string ErrorGeolocationTooFar_Description {
            get {
                return ResourceManager.GetString("ErrorGeolocationTooFar_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error geolocation too far title..
        /// </summary>
        public static string ErrorGeolocationTooFar_Title {
            get {
                return ResourceManager.GetString("ErrorGeolocationTooFar_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error key description..
        /// </summary>
        public static string ErrorKey_Description {
            get {
                return ResourceManager.GetString("ErrorKey_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error key title..
        /// </summary>
        public static string ErrorKey_Title {
            get {
                return ResourceManager.GetString("ErrorKey_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error navigation app not found description..
        /// </summary>
        public static string ErrorNavigationAppNotFound_Description {
            get {
                return ResourceManager.GetString("ErrorNavigationAppNotFound_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error signal description..
        /// </summary>
        public static string ErrorSignal_Description {
            get {
                return ResourceManager.GetString("ErrorSignal_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error signal title..
        /// </summary>
        public static string ErrorSignal_Title {
            get {
                return ResourceManager.GetString("ErrorSignal_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error ode protcol exception occured title..
        /// </summary>
        public static string Error_OdeProtcolExceptionOccured_Title {
            get {
                return ResourceManager.GetString("Error_OdeProtcolExceptionOccured_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error ode protocol exception occured message..
        /// </summary>
        public static string Error_OdeProtocolExceptionOccured_Message {
            get {
                return ResourceManager.GetString("Error_OdeProtocolExceptionOccured_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are not allowed to do this..
        /// </summary>
        public static string ForbiddenErrorMessage {
            get {
                return ResourceManager.GetString("ForbiddenErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forbidden.
        /// </summary>
        public static string ForbiddenErrorTitle {
            get {
                return ResourceManager.GetString("ForbiddenErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Geolocation disabled for bluetooth description..
        /// </summary>
        public static string GeolocationDisabledForBluetooth_Description {
            get {
                return ResourceManager.GetString("GeolocationDisabledForBluetooth_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Geolocation disabled description..
        /// </summary>
        public static string GeolocationDisabled_Description {
            get {
                return ResourceManager.GetString("GeolocationDisabled_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Geolocation disabled title..
        /// </summary>
        public static string GeolocationDisabled_Title {
            get {
                return ResourceManager.GetString("GeolocationDisabled_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attention.
        /// </summary>
        public static string GlobalAttention {
            get {
                return ResourceManager.GetString("GlobalAttention", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string GlobalErrorActionText {
            get {
                return ResourceManager.GetString("GlobalErrorActionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred..
        /// </summary>
        public static string GlobalErrorMessage {
            get {
                return ResourceManager.GetString("GlobalErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string GlobalErrorTitle {
            get {
                return ResourceManager.GetString("GlobalErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retry.
        /// </summary>
        public static string GlobalRetryText {
            get {
                return ResourceManager.GetString("GlobalRetryText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validate.
        /// </summary>
        public static string GlobalValidate {
            get {
                return ResourceManager.GetString("GlobalValidate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal server error message..
        /// </summary>
        public static string InternalServerErrorMessage {
            get {
                return ResourceManager.GetString("InternalServerErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kg.
        /// </summary>
        public static string Kilograms {
            get {
                return ResourceManager.GetString("Kilograms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to km.
        /// </summary>
        public static string Kilometers {
            get {
                return ResourceManager.GetString("Kilometers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Me.
        /// </summary>
        public static string Me {
            get {
                return ResourceManager.GetString("Me", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string News_ConfirmText {
            get {
                return ResourceManager.GetString("News_ConfirmText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to News.
        /// </summary>
        public static string News_Title {
            get {
                return ResourceManager.GetString("News_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No internet connection..
        /// </summary>
        public static string NoConnectionErrorMessage {
            get {
                return ResourceManager.GetString("NoConnectionErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No connection.
        /// </summary>
        public static string NoConnectionErrorTitle {
            get {
                return ResourceManager.GetString("NoConnectionErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N/A.
        /// </summary>
        public static string NotApplicable {
            get {
                return ResourceManager.GetString("NotApplicable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not implemented error message..
        /// </summary>
        public static string NotImplementedErrorMessage {
            get {
                return ResourceManager.GetString("NotImplementedErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not implemented error title..
        /// </summary>
        public static string NotImplementedErrorTitle {
            get {
                return ResourceManager.GetString("NotImplementedErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A pre-authorization of {0} will be made on your card {1}..
        /// </summary>
        public static string PaymentPreAuthorizationInformationText {
            get {
                return ResourceManager.GetString("PaymentPreAuthorizationInformationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quit.
        /// </summary>
        public static string Quit {
            get {
                return ResourceManager.GetString("Quit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your session has expired, please sign in again..
        /// </summary>
        public static string UnauthorizedErrorMessage {
            get {
                return ResourceManager.GetString("UnauthorizedErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unauthorized.
        /// </summary>
        public static string UnauthorizedErrorTitle {
            get {
                return ResourceManager.GetString("UnauthorizedErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unauthorized geolocation access..
        /// </summary>
        public static string UnauthorizedGeolocationAccess {
            get {
                return ResourceManager.GetString("UnauthorizedGeolocationAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unauthorized geolocation for bluetooth modal text..
        /// </summary>
        public static string UnauthorizedGeolocationForBluetoothModalText {
            get {
                return ResourceManager.GetString("UnauthorizedGeolocationForBluetoothModalText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unauthorized geolocation modal text..
        /// </summary>
        public static string UnauthorizedGeolocationModalText {
            get {
                return ResourceManager.GetString("UnauthorizedGeolocationModalText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle access action timeout connectable vehicle description..
        /// </summary>
        public static string VehicleAccessActionTimeout_ConnectableVehicle_Description {
            get {
                return ResourceManager.GetString("VehicleAccessActionTimeout_ConnectableVehicle_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle access action timeout title..
        /// </summary>
        public static string VehicleAccessActionTimeout_Title {
            get {
                return ResourceManager.GetString("VehicleAccessActionTimeout_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle access action timeout unconnectable vehicle description..
        /// </summary>
        public static string VehicleAccessActionTimeout_UnconnectableVehicle_Description {
            get {
                return ResourceManager.GetString("VehicleAccessActionTimeout_UnconnectableVehicle_Description", resourceCulture);
            }
        }
    }
}
