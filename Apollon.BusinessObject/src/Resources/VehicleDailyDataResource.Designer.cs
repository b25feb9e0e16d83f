namespace Apollon.BusinessObject.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class VehicleDailyDataResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal VehicleDailyDataResource() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Apollon.BusinessObject.Resources.VehicleDailyDataResource", typeof(VehicleDailyDataResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Anticipation {
            get {
                return ResourceManager.GetString("Anticipation", resourceCulture);
            }
        }
        
        public static string BackOffice {
            get {
                return ResourceManager.GetString("BackOffice", resourceCulture);
            }
        }
        
        public static string BookingRate {
            get {
                return ResourceManager.GetString("BookingRate", resourceCulture);
            }
        }
        
        public static string Bookings {
            get {
                return ResourceManager.GetString("Bookings", resourceCulture);
            }
        }
        
        public static string FreeFloating {
            get {
                return ResourceManager.GetString("FreeFloating", resourceCulture);
            }
        }
        
        public static string FrontOffice {
            get {
                return ResourceManager.GetString("FrontOffice", resourceCulture);
            }
        }
        
        public static string MeanBookingsCount {
            get {
                return ResourceManager.GetString("MeanBookingsCount", resourceCulture);
            }
        }
        
        public static string MeanPersonalBookingsCount {
            get {
                return ResourceManager.GetString("MeanPersonalBookingsCount", resourceCulture);
            }
        }
        
        public static string MeanProfessionalBookingsCount {
            get {
                return ResourceManager.GetString("MeanProfessionalBookingsCount", resourceCulture);
            }
        }
        
        public static string MeanTravelledDistance {
            get {
                return ResourceManager.GetString("MeanTravelledDistance", resourceCulture);
            }
        }
        
        public static string MeanTravelledDistanceByBooking {
            get {
                return ResourceManager.GetString("MeanTravelledDistanceByBooking", resourceCulture);
            }
        }
        
        public static string MobileApp {
            get {
                return ResourceManager.GetString("MobileApp", resourceCulture);
            }
        }
        
        public static string ModelDistribution {
            get {
                return ResourceManager.GetString("ModelDistribution", resourceCulture);
            }
        }
        
        public static string MonthlyVehicleCount {
            get {
                return ResourceManager.GetString("MonthlyVehicleCount", resourceCulture);
            }
        }
        
        public static string PersonalAnticipation {
            get {
                return ResourceManager.GetString("PersonalAnticipation", resourceCulture);
            }
        }
        
        public static string PersonalBookings {
            get {
                return ResourceManager.GetString("PersonalBookings", resourceCulture);
            }
        }
        
        public static string ProfessionalAnticipation {
            get {
                return ResourceManager.GetString("ProfessionalAnticipation", resourceCulture);
            }
        }
        
        public static string ProfessionalBookings {
            get {
                return ResourceManager.GetString("ProfessionalBookings", resourceCulture);
            }
        }
        
        public static string TravelledDistance {
            get {
                return ResourceManager.GetString("TravelledDistance", resourceCulture);
            }
        }
        
        public static string UseRate {
            get {
                return ResourceManager.GetString("UseRate", resourceCulture);
            }
        }
        
        public static string WorkingHoursBookingRate {
            get {
                return ResourceManager.GetString("WorkingHoursBookingRate", resourceCulture);
            }
        }
        
        public static string WorkingHoursUseRate {
            get {
                return ResourceManager.GetString("WorkingHoursUseRate", resourceCulture);
            }
        }
    }
}
