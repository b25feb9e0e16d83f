namespace FenteVel.BusinessObject.Resources.Recurrences
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class RecurrenceResource {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        internal RecurrenceResource() {
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Recurrences.RecurrenceResource", typeof(RecurrenceResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        public static string Active {
            get {
                return ResourceManager.GetString("Active", resourceCulture);
            }
        }
        public static string ActivityCenter_Display {
            get {
                return ResourceManager.GetString("ActivityCenter_Display", resourceCulture);
            }
        }
        public static string AlreadyBookings {
            get {
                return ResourceManager.GetString("AlreadyBookings", resourceCulture);
            }
        }
        public static string Badge_Required {
            get {
                return ResourceManager.GetString("Badge_Required", resourceCulture);
            }
        }
        public static string Contract_Display {
            get {
                return ResourceManager.GetString("Contract_Display", resourceCulture);
            }
        }
        public static string CreationUnauthorized {
            get {
                return ResourceManager.GetString("CreationUnauthorized", resourceCulture);
            }
        }
        public static string DeactivationFailed_AnyBookingExist {
            get {
                return ResourceManager.GetString("DeactivationFailed_AnyBookingExist", resourceCulture);
            }
        }
        public static string EndDateRequired {
            get {
                return ResourceManager.GetString("EndDateRequired", resourceCulture);
            }
        }
        public static string IsEfleetError {
            get {
                return ResourceManager.GetString("IsEfleetError", resourceCulture);
            }
        }
        public static string MaintenanceInterventionOnly_Overlap_Error {
            get {
                return ResourceManager.GetString("MaintenanceInterventionOnly_Overlap_Error", resourceCulture);
            }
        }
        public static string ModelNotCompatibleContract {
            get {
                return ResourceManager.GetString("ModelNotCompatibleContract", resourceCulture);
            }
        }
        public static string ModelNotCompatibleDuration {
            get {
                return ResourceManager.GetString("ModelNotCompatibleDuration", resourceCulture);
            }
        }
        public static string ModificationDatesError {
            get {
                return ResourceManager.GetString("ModificationDatesError", resourceCulture);
            }
        }
        public static string NoOccurrenceFound {
            get {
                return ResourceManager.GetString("NoOccurrenceFound", resourceCulture);
            }
        }
        public static string NotAvailable {
            get {
                return ResourceManager.GetString("NotAvailable", resourceCulture);
            }
        }
        public static string Occurrences_Display {
            get {
                return ResourceManager.GetString("Occurrences_Display", resourceCulture);
            }
        }
        public static string Period_Display {
            get {
                return ResourceManager.GetString("Period_Display", resourceCulture);
            }
        }
        public static string PersoContractNotAuthorized {
            get {
                return ResourceManager.GetString("PersoContractNotAuthorized", resourceCulture);
            }
        }
        public static string Person_Display {
            get {
                return ResourceManager.GetString("Person_Display", resourceCulture);
            }
        }
        public static string RateType_Display {
            get {
                return ResourceManager.GetString("RateType_Display", resourceCulture);
            }
        }
        public static string Reason_Other {
            get {
                return ResourceManager.GetString("Reason_Other", resourceCulture);
            }
        }
        public static string Reason_Select {
            get {
                return ResourceManager.GetString("Reason_Select", resourceCulture);
            }
        }
        public static string Recurrence_Overlap_Error {
            get {
                return ResourceManager.GetString("Recurrence_Overlap_Error", resourceCulture);
            }
        }
        public static string Recurrence_Overlap_Error_advice {
            get {
                return ResourceManager.GetString("Recurrence_Overlap_Error_advice", resourceCulture);
            }
        }
        public static string RecurrenceConfirmation_Display {
            get {
                return ResourceManager.GetString("RecurrenceConfirmation_Display", resourceCulture);
            }
        }
        public static string RecurrenceEditConfirmation_Display {
            get {
                return ResourceManager.GetString("RecurrenceEditConfirmation_Display", resourceCulture);
            }
        }
        public static string RecurrenceEndDate {
            get {
                return ResourceManager.GetString("RecurrenceEndDate", resourceCulture);
            }
        }
        public static string RecurrenceModel_Display {
            get {
                return ResourceManager.GetString("RecurrenceModel_Display", resourceCulture);
            }
        }
        public static string RecurrenceModel_Required {
            get {
                return ResourceManager.GetString("RecurrenceModel_Required", resourceCulture);
            }
        }
        public static string RecurrenceStartDate {
            get {
                return ResourceManager.GetString("RecurrenceStartDate", resourceCulture);
            }
        }
        public static string RecurrenceType {
            get {
                return ResourceManager.GetString("RecurrenceType", resourceCulture);
            }
        }
        public static string RecurrenceType_Booking {
            get {
                return ResourceManager.GetString("RecurrenceType_Booking", resourceCulture);
            }
        }
        public static string RecurrenceType_Maintenance {
            get {
                return ResourceManager.GetString("RecurrenceType_Maintenance", resourceCulture);
            }
        }
        public static string RecurringBooking {
            get {
                return ResourceManager.GetString("RecurringBooking", resourceCulture);
            }
        }
        public static string RecurringMaintenance {
            get {
                return ResourceManager.GetString("RecurringMaintenance", resourceCulture);
            }
        }
        public static string SimilarRecurrence_Error {
            get {
                return ResourceManager.GetString("SimilarRecurrence_Error", resourceCulture);
            }
        }
        public static string StartDateError {
            get {
                return ResourceManager.GetString("StartDateError", resourceCulture);
            }
        }
        public static string StartDateRequired {
            get {
                return ResourceManager.GetString("StartDateRequired", resourceCulture);
            }
        }
        public static string StartDateSuperiorError {
            get {
                return ResourceManager.GetString("StartDateSuperiorError", resourceCulture);
            }
        }
        public static string Summary {
            get {
                return ResourceManager.GetString("Summary", resourceCulture);
            }
        }
        public static string TechnicalError {
            get {
                return ResourceManager.GetString("TechnicalError", resourceCulture);
            }
        }
        public static string Type_Display {
            get {
                return ResourceManager.GetString("Type_Display", resourceCulture);
            }
        }
        public static string Vehicle_Display {
            get {
                return ResourceManager.GetString("Vehicle_Display", resourceCulture);
            }
        }
        public static string VehicleNotAuthorizedRecurrence {
            get {
                return ResourceManager.GetString("VehicleNotAuthorizedRecurrence", resourceCulture);
            }
        }
        public static string WarningBookingsAlreadyCreated {
            get {
                return ResourceManager.GetString("WarningBookingsAlreadyCreated", resourceCulture);
            }
        }
    }
}
