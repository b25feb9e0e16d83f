namespace FenteVel.Mobile.Features.Bookings.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class BookingsResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal BookingsResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.Mobile.Features.Bookings.Resources.BookingsResources", typeof(BookingsResources).Assembly);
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
        ///   Looks up a localized string similar to Access to my booking..
        /// </summary>
        public static string AccessToMyBooking {
            get {
                return ResourceManager.GetString("AccessToMyBooking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assisted bookings empty text..
        /// </summary>
        public static string AssistedBookingsEmptyText {
            get {
                return ResourceManager.GetString("AssistedBookingsEmptyText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autonomy before booking title..
        /// </summary>
        public static string AutonomyBeforeBookingTitle {
            get {
                return ResourceManager.GetString("AutonomyBeforeBookingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autonomy title..
        /// </summary>
        public static string AutonomyTitle {
            get {
                return ResourceManager.GetString("AutonomyTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back..
        /// </summary>
        public static string Back {
            get {
                return ResourceManager.GetString("Back", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bike terminal unlocked..
        /// </summary>
        public static string BikeTerminalUnlocked {
            get {
                return ResourceManager.GetString("BikeTerminalUnlocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bike terminal unlocked text..
        /// </summary>
        public static string BikeTerminalUnlockedText {
            get {
                return ResourceManager.GetString("BikeTerminalUnlockedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Booking canceled..
        /// </summary>
        public static string BookingCanceled {
            get {
                return ResourceManager.GetString("BookingCanceled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Booking dates pending confirmation text..
        /// </summary>
        public static string BookingDatesPendingConfirmationText {
            get {
                return ResourceManager.GetString("BookingDatesPendingConfirmationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bookings..
        /// </summary>
        public static string Bookings {
            get {
                return ResourceManager.GetString("Bookings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bookings for others description..
        /// </summary>
        public static string BookingsForOthers_Description {
            get {
                return ResourceManager.GetString("BookingsForOthers_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bookings for others title..
        /// </summary>
        public static string BookingsForOthers_Title {
            get {
                return ResourceManager.GetString("BookingsForOthers_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bookings page title..
        /// </summary>
        public static string BookingsPage_Title {
            get {
                return ResourceManager.GetString("BookingsPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel assisted booking..
        /// </summary>
        public static string CancelAssistedBooking {
            get {
                return ResourceManager.GetString("CancelAssistedBooking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel booking..
        /// </summary>
        public static string CancelBooking {
            get {
                return ResourceManager.GetString("CancelBooking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel booking description..
        /// </summary>
        public static string CancelBookingDescription {
            get {
                return ResourceManager.GetString("CancelBookingDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel my booking..
        /// </summary>
        public static string CancelMyBooking {
            get {
                return ResourceManager.GetString("CancelMyBooking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel stop booking popin..
        /// </summary>
        public static string CancelStopBookingPopin {
            get {
                return ResourceManager.GetString("CancelStopBookingPopin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carpooling booking review button text..
        /// </summary>
        public static string CarpoolingBookingReviewButtonText {
            get {
                return ResourceManager.GetString("CarpoolingBookingReviewButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carpooling booking review popup text..
        /// </summary>
        public static string CarpoolingBookingReviewPopupText {
            get {
                return ResourceManager.GetString("CarpoolingBookingReviewPopupText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carpooling booking review popup title..
        /// </summary>
        public static string CarpoolingBookingReviewPopupTitle {
            get {
                return ResourceManager.GetString("CarpoolingBookingReviewPopupTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carpools..
        /// </summary>
        public static string Carpools {
            get {
                return ResourceManager.GetString("Carpools", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completed booking caption..
        /// </summary>
        public static string CompletedBookingCaption {
            get {
                return ResourceManager.GetString("CompletedBookingCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completed carpool caption..
        /// </summary>
        public static string CompletedCarpoolCaption {
            get {
                return ResourceManager.GetString("CompletedCarpoolCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm geolocation popup description: {0}.
        /// </summary>
        public static string ConfirmGeolocationPopup_Description {
            get {
                return ResourceManager.GetString("ConfirmGeolocationPopup_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm geolocation popup title..
        /// </summary>
        public static string ConfirmGeolocationPopup_Title {
            get {
                return ResourceManager.GetString("ConfirmGeolocationPopup_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm stop booking popin..
        /// </summary>
        public static string ConfirmStopBookingPopin {
            get {
                return ResourceManager.GetString("ConfirmStopBookingPopin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirmation in progress..
        /// </summary>
        public static string ConfirmationInProgress {
            get {
                return ResourceManager.GetString("ConfirmationInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver carbon dioxide: {0}.
        /// </summary>
        public static string DriverCarbonDioxide {
            get {
                return ResourceManager.GetString("DriverCarbonDioxide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duration..
        /// </summary>
        public static string Duration {
            get {
                return ResourceManager.GetString("Duration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eco driving tips title..
        /// </summary>
        public static string EcoDrivingTipsTitle {
            get {
                return ResourceManager.GetString("EcoDrivingTipsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eco driving title..
        /// </summary>
        public static string EcoDrivingTitle {
            get {
                return ResourceManager.GetString("EcoDrivingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit booking dates..
        /// </summary>
        public static string EditBookingDates {
            get {
                return ResourceManager.GetString("EditBookingDates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extend booking..
        /// </summary>
        public static string ExtendBooking {
            get {
                return ResourceManager.GetString("ExtendBooking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last confirmed dates..
        /// </summary>
        public static string LastConfirmedDates {
            get {
                return ResourceManager.GetString("LastConfirmedDates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location description popup opening hour..
        /// </summary>
        public static string LocationDescriptionPopup_OpeningHour {
            get {
                return ResourceManager.GetString("LocationDescriptionPopup_OpeningHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max booking duration passed message: {0}.
        /// </summary>
        public static string MaxBookingDurationPassedMessage {
            get {
                return ResourceManager.GetString("MaxBookingDurationPassedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missed carpoolings..
        /// </summary>
        public static string MissedCarpoolings {
            get {
                return ResourceManager.GetString("MissedCarpoolings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modify..
        /// </summary>
        public static string Modify {
            get {
                return ResourceManager.GetString("Modify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Navigation title..
        /// </summary>
        public static string NavigationTitle {
            get {
                return ResourceManager.GetString("NavigationTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neighboring bookings intervention booking message..
        /// </summary>
        public static string NeighboringBookings_InterventionBookingMessage {
            get {
                return ResourceManager.GetString("NeighboringBookings_InterventionBookingMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neighboring bookings maintenance booking message..
        /// </summary>
        public static string NeighboringBookings_MaintenanceBookingMessage {
            get {
                return ResourceManager.GetString("NeighboringBookings_MaintenanceBookingMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neighboring bookings next booking..
        /// </summary>
        public static string NeighboringBookings_NextBooking {
            get {
                return ResourceManager.GetString("NeighboringBookings_NextBooking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neighboring bookings no booking message..
        /// </summary>
        public static string NeighboringBookings_NoBookingMessage {
            get {
                return ResourceManager.GetString("NeighboringBookings_NoBookingMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neighboring bookings personal booking message..
        /// </summary>
        public static string NeighboringBookings_PersonalBookingMessage {
            get {
                return ResourceManager.GetString("NeighboringBookings_PersonalBookingMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neighboring bookings previous booking..
        /// </summary>
        public static string NeighboringBookings_PreviousBooking {
            get {
                return ResourceManager.GetString("NeighboringBookings_PreviousBooking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neighboring bookings subscribers information access forbidden..
        /// </summary>
        public static string NeighboringBookings_SubscribersInformationAccessForbidden {
            get {
                return ResourceManager.GetString("NeighboringBookings_SubscribersInformationAccessForbidden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neighboring bookings title..
        /// </summary>
        public static string NeighboringBookings_Title {
            get {
                return ResourceManager.GetString("NeighboringBookings_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New request format: {0}.
        /// </summary>
        public static string NewRequestFormat {
            get {
                return ResourceManager.GetString("NewRequestFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New requests format: {0}.
        /// </summary>
        public static string NewRequestsFormat {
            get {
                return ResourceManager.GetString("NewRequestsFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No eco driving tips to show..
        /// </summary>
        public static string NoEcoDrivingTipsToShow {
            get {
                return ResourceManager.GetString("NoEcoDrivingTipsToShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One way..
        /// </summary>
        public static string OneWay {
            get {
                return ResourceManager.GetString("OneWay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opening hours..
        /// </summary>
        public static string OpeningHours {
            get {
                return ResourceManager.GetString("OpeningHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outward journey..
        /// </summary>
        public static string OutwardJourney {
            get {
                return ResourceManager.GetString("OutwardJourney", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Padlock unlocked..
        /// </summary>
        public static string PadlockUnlocked {
            get {
                return ResourceManager.GetString("PadlockUnlocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Padlock unlocked text..
        /// </summary>
        public static string PadlockUnlockedText {
            get {
                return ResourceManager.GetString("PadlockUnlockedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parking description..
        /// </summary>
        public static string ParkingDescription {
            get {
                return ResourceManager.GetString("ParkingDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Past rides..
        /// </summary>
        public static string PastRides {
            get {
                return ResourceManager.GetString("PastRides", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The price of your booking goes from {0} to {1}. Do you want to continue?.
        /// </summary>
        public static string PriceChangeWarning_Description {
            get {
                return ResourceManager.GetString("PriceChangeWarning_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price change.
        /// </summary>
        public static string PriceChangeWarning_Title {
            get {
                return ResourceManager.GetString("PriceChangeWarning_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Return..
        /// </summary>
        public static string Return {
            get {
                return ResourceManager.GetString("Return", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Round trip..
        /// </summary>
        public static string RoundTrip {
            get {
                return ResourceManager.GetString("RoundTrip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop booking popin description..
        /// </summary>
        public static string StopBookingPopinDescription {
            get {
                return ResourceManager.GetString("StopBookingPopinDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop booking popin title..
        /// </summary>
        public static string StopBookingPopinTitle {
            get {
                return ResourceManager.GetString("StopBookingPopinTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stopping booking popup description..
        /// </summary>
        public static string StoppingBookingPopupDescription {
            get {
                return ResourceManager.GetString("StoppingBookingPopupDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stopping booking popup title..
        /// </summary>
        public static string StoppingBookingPopupTitle {
            get {
                return ResourceManager.GetString("StoppingBookingPopupTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscriber..
        /// </summary>
        public static string Subscriber {
            get {
                return ResourceManager.GetString("Subscriber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown value..
        /// </summary>
        public static string UnknownValue {
            get {
                return ResourceManager.GetString("UnknownValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update vehicle failed for unknown reason description..
        /// </summary>
        public static string UpdateVehicleFailedForUnknownReason_Description {
            get {
                return ResourceManager.GetString("UpdateVehicleFailedForUnknownReason_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update vehicle failed title..
        /// </summary>
        public static string UpdateVehicleFailed_Title {
            get {
                return ResourceManager.GetString("UpdateVehicleFailed_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle doors closed..
        /// </summary>
        public static string VehicleDoorsClosed {
            get {
                return ResourceManager.GetString("VehicleDoorsClosed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle doors opened..
        /// </summary>
        public static string VehicleDoorsOpened {
            get {
                return ResourceManager.GetString("VehicleDoorsOpened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual key configuration description..
        /// </summary>
        public static string VirtualKeyConfiguration_Description {
            get {
                return ResourceManager.GetString("VirtualKeyConfiguration_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual key configuration title..
        /// </summary>
        public static string VirtualKeyConfiguration_Title {
            get {
                return ResourceManager.GetString("VirtualKeyConfiguration_Title", resourceCulture);
            }
        }
    }
}
