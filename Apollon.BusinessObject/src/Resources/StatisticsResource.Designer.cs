namespace Apollon.BusinessObject.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StatisticsResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal StatisticsResource() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Apollon.BusinessObject.Resources.StatisticsResource", typeof(StatisticsResource).Assembly);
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
        
        public static string Acceleration {
            get {
                return ResourceManager.GetString("Acceleration", resourceCulture);
            }
        }
        
        public static string ActiveSubscribers {
            get {
                return ResourceManager.GetString("ActiveSubscribers", resourceCulture);
            }
        }

        public static string ActiveSubscribers_lowercase {
            get {
                return ResourceManager.GetString("ActiveSubscribers_lowercase", resourceCulture);
            }
        }
        
        public static string ActiveSubscribersCount {
            get {
                return ResourceManager.GetString("ActiveSubscribersCount", resourceCulture);
            }
        }
        
        public static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        
        public static string App {
            get {
                return ResourceManager.GetString("App", resourceCulture);
            }
        }

        public static string April {
            get {
                return ResourceManager.GetString("April", resourceCulture);
            }
        }

        public static string August {
            get {
                return ResourceManager.GetString("August", resourceCulture);
            }
        }
        
        public static string Availability {
            get {
                return ResourceManager.GetString("Availability", resourceCulture);
            }
        }
        
        public static string Bad {
            get {
                return ResourceManager.GetString("Bad", resourceCulture);
            }
        }
        
        public static string BetweenOneAndTwoYears {
            get {
                return ResourceManager.GetString("BetweenOneAndTwoYears", resourceCulture);
            }
        }
        
        public static string BetweenTwoAndFourYears {
            get {
                return ResourceManager.GetString("BetweenTwoAndFourYears", resourceCulture);
            }
        }
        
        public static string BO {
            get {
                return ResourceManager.GetString("BO", resourceCulture);
            }
        }
        
        public static string BookingCount {
            get {
                return ResourceManager.GetString("BookingCount", resourceCulture);
            }
        }

        public static string BookingCountSubtitle {
            get {
                return ResourceManager.GetString("BookingCountSubtitle", resourceCulture);
            }
        }
        
        public static string BookingDistributionByModel {
            get {
                return ResourceManager.GetString("BookingDistributionByModel", resourceCulture);
            }
        }
        
        public static string BookingMeanDuration {
            get {
                return ResourceManager.GetString("BookingMeanDuration", resourceCulture);
            }
        }
        
        public static string BookingMeanDurationByParking {
            get {
                return ResourceManager.GetString("BookingMeanDurationByParking", resourceCulture);
            }
        }

        public static string BookingMode {
            get {
                return ResourceManager.GetString("BookingMode", resourceCulture);
            }
        }

        public static string BookingMode_BackLabel {
            get {
                return ResourceManager.GetString("BookingMode_BackLabel", resourceCulture);
            }
        }

        public static string BookingMode_FreeFloattingLabel {
            get {
                return ResourceManager.GetString("BookingMode_FreeFloattingLabel", resourceCulture);
            }
        }

        public static string BookingMode_FrontLabel {
            get {
                return ResourceManager.GetString("BookingMode_FrontLabel", resourceCulture);
            }
        }

        public static string Bookings {
            get {
                return ResourceManager.GetString("Bookings", resourceCulture);
            }
        }
        
        public static string BookingsByStatus {
            get {
                return ResourceManager.GetString("BookingsByStatus", resourceCulture);
            }
        }

        public static string BookingsByStatus_hovertemplate1 {
            get {
                return ResourceManager.GetString("BookingsByStatus_hovertemplate1", resourceCulture);
            }
        }

        public static string BookingsByStatus_hovertemplate2 {
            get {
                return ResourceManager.GetString("BookingsByStatus_hovertemplate2", resourceCulture);
            }
        }

        public static string Braking {
            get {
                return ResourceManager.GetString("Braking", resourceCulture);
            }
        }
        
        public static string CallCenter {
            get {
                return ResourceManager.GetString("CallCenter", resourceCulture);
            }
        }

        public static string Cancelled {
            get {
                return ResourceManager.GetString("Cancelled", resourceCulture);
            }
        }

        public static string Capacity_1 {
            get {
                return ResourceManager.GetString("Capacity_1", resourceCulture);
            }
        }
        
        public static string Capacity_2_3 {
            get {
                return ResourceManager.GetString("Capacity_2-3", resourceCulture);
            }
        }
        
        public static string Capacity_4_5 {
            get {
                return ResourceManager.GetString("Capacity_4-5", resourceCulture);
            }
        }
        
        public static string Capacity_6_7 {
            get {
                return ResourceManager.GetString("Capacity_6-7", resourceCulture);
            }
        }
        
        public static string Capacity_8_ {
            get {
                return ResourceManager.GetString("Capacity_8+", resourceCulture);
            }
        }
        
        public static string Carpooling {
            get {
                return ResourceManager.GetString("Carpooling", resourceCulture);
            }
        }
        
        public static string CarpoolingBookings {
            get {
                return ResourceManager.GetString("CarpoolingBookings", resourceCulture);
            }
        }
        
        public static string CarpoolingCapacity {
            get {
                return ResourceManager.GetString("CarpoolingCapacity", resourceCulture);
            }
        }
        
        public static string Charts_Display {
            get {
                return ResourceManager.GetString("Charts_Display", resourceCulture);
            }
        }
        
        public static string Clients_Display {
            get {
                return ResourceManager.GetString("Clients_Display", resourceCulture);
            }
        }
        
        public static string Completed {
            get {
                return ResourceManager.GetString("Completed", resourceCulture);
            }
        }

        public static string ConfirmedPassengers {
            get {
                return ResourceManager.GetString("ConfirmedPassengers", resourceCulture);
            }
        }

        public static string Connected {
            get {
                return ResourceManager.GetString("Connected", resourceCulture);
            }
        }

        public static string ContractLabel {
            get {
                return ResourceManager.GetString("ContractLabel", resourceCulture);
            }
        }
        
        public static string Correct {
            get {
                return ResourceManager.GetString("Correct", resourceCulture);
            }
        }

        public static string DailyUnsuccessfullSearchesCount {
            get {
                return ResourceManager.GetString("DailyUnsuccessfullSearchesCount", resourceCulture);
            }
        }

        public static string December {
            get {
                return ResourceManager.GetString("December", resourceCulture);
            }
        }

        public static string Distance0_ {
            get {
                return ResourceManager.GetString("Distance0_", resourceCulture);
            }
        }
        
        public static string Distance0_19 {
            get {
                return ResourceManager.GetString("Distance0_19", resourceCulture);
            }
        }
        
        public static string Distance20_49 {
            get {
                return ResourceManager.GetString("Distance20_49", resourceCulture);
            }
        }
        
        public static string Distance200_349 {
            get {
                return ResourceManager.GetString("Distance200_349", resourceCulture);
            }
        }
        
        public static string Distance350_ {
            get {
                return ResourceManager.GetString("Distance350_", resourceCulture);
            }
        }
        
        public static string Distance50_199 {
            get {
                return ResourceManager.GetString("Distance50_199", resourceCulture);
            }
        }

        public static string downloadLabel {
            get {
                return ResourceManager.GetString("downloadLabel", resourceCulture);
            }
        }
        
        public static string EarlyReturn {
            get {
                return ResourceManager.GetString("EarlyReturn", resourceCulture);
            }
        }
        
        public static string EffectiveCarpoolings {
            get {
                return ResourceManager.GetString("EffectiveCarpoolings", resourceCulture);
            }
        }
        
        public static string EffectiveKilometers {
            get {
                return ResourceManager.GetString("EffectiveKilometers", resourceCulture);
            }
        }
        
        public static string EndDate_Display {
            get {
                return ResourceManager.GetString("EndDate_Display", resourceCulture);
            }
        }
        
        public static string February {
            get {
                return ResourceManager.GetString("February", resourceCulture);
            }
        }

        public static string FO {
            get {
                return ResourceManager.GetString("FO", resourceCulture);
            }
        }
        
        public static string FreeFloating {
            get {
                return ResourceManager.GetString("FreeFloating", resourceCulture);
            }
        }
        
        public static string Friday {
            get {
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        public static string FuelTypeDistribution {
            get {
                return ResourceManager.GetString("FuelTypeDistribution", resourceCulture);
            }
        }

        public static string FuelTypeLabel {
            get {
                return ResourceManager.GetString("FuelTypeLabel", resourceCulture);
            }
        }
        
        public static string GlobalView {
            get {
                return ResourceManager.GetString("GlobalView", resourceCulture);
            }
        }

        public static string Good {
            get {
                return ResourceManager.GetString("Good", resourceCulture);
            }
        }

        public static string J0 {
            get {
                return ResourceManager.GetString("J0", resourceCulture);
            }
        }

        public static string J1 {
            get {
                return ResourceManager.GetString("J1", resourceCulture);
            }
        }

        public static string J2 {
            get {
                return ResourceManager.GetString("J2", resourceCulture);
            }
        }

        public static string J7_ {
            get {
                return ResourceManager.GetString("J7+", resourceCulture);
            }
        }

        public static string January {
            get {
                return ResourceManager.GetString("January", resourceCulture);
            }
        }

        public static string July {
            get {
                return ResourceManager.GetString("July", resourceCulture);
            }
        }

        public static string June {
            get {
                return ResourceManager.GetString("June", resourceCulture);
            }
        }

        public static string Late {
            get {
                return ResourceManager.GetString("Late", resourceCulture);
            }
        }

        public static string Lateness_15_60 {
            get {
                return ResourceManager.GetString("Lateness_15-60", resourceCulture);
            }
        }

        public static string Lateness_5_15 {
            get {
                return ResourceManager.GetString("Lateness_5-15", resourceCulture);
            }
        }

        public static string Lateness_60_1j {
            get {
                return ResourceManager.GetString("Lateness_60-1j", resourceCulture);
            }
        }
        
        public static string LessThanOneYear {
            get {
                return ResourceManager.GetString("LessThanOneYear", resourceCulture);
            }
        }
        
        public static string Maintenance {
            get {
                return ResourceManager.GetString("Maintenance", resourceCulture);
            }
        }
        
        public static string March {
            get {
                return ResourceManager.GetString("March", resourceCulture);
            }
        }

        public static string May {
            get {
                return ResourceManager.GetString("May", resourceCulture);
            }
        }
        
        public static string MeanAnticipationByParking {
            get {
                return ResourceManager.GetString("MeanAnticipationByParking", resourceCulture);
            }
        }
        
        public static string MeanBookingRate {
            get {
                return ResourceManager.GetString("MeanBookingRate", resourceCulture);
            }
        }
        
        public static string MeanUseRate {
            get {
                return ResourceManager.GetString("MeanUseRate", resourceCulture);
            }
        }
        
        public static string MeanUseRateLabel {
            get {
                return ResourceManager.GetString("MeanUseRateLabel", resourceCulture);
            }
        }
        
        public static string MedianDistance {
            get {
                return ResourceManager.GetString("MedianDistance", resourceCulture);
            }
        }
        
        public static string ModelAndBookingDistribution {
            get {
                return ResourceManager.GetString("ModelAndBookingDistribution", resourceCulture);
            }
        }
        
        public static string ModelDistribution {
            get {
                return ResourceManager.GetString("ModelDistribution", resourceCulture);
            }
        }
        
        public static string ModelLabel {
            get {
                return ResourceManager.GetString("ModelLabel", resourceCulture);
            }
        }
        
        public static string Models_Display {
            get {
                return ResourceManager.GetString("Models_Display", resourceCulture);
            }
        }
        
        public static string Monday {
            get {
                return ResourceManager.GetString("Monday", resourceCulture);
            }
        }
        
        public static string MonthLabel {
            get {
                return ResourceManager.GetString("MonthLabel", resourceCulture);
            }
        }
        
        public static string MonthlyVehicleCount {
            get {
                return ResourceManager.GetString("MonthlyVehicleCount", resourceCulture);
            }
        }
        
        public static string MoreThanFour {
            get {
                return ResourceManager.GetString("MoreThanFour", resourceCulture);
            }
        }
        
        public static string MoreThanOneDay {
            get {
                return ResourceManager.GetString("MoreThanOneDay", resourceCulture);
            }
        }

        public static string MultiClient_Display {
            get {
                return ResourceManager.GetString("MultiClient_Display", resourceCulture);
            }
        }

        public static string NewSubscribers {
            get {
                return ResourceManager.GetString("NewSubscribers", resourceCulture);
            }
        }

        public static string No_Show {
            get {
                return ResourceManager.GetString("No-Show", resourceCulture);
            }
        }

        public static string noDataLabel {
            get {
                return ResourceManager.GetString("noDataLabel", resourceCulture);
            }
        }
        
        public static string NotSpecified {
            get {
                return ResourceManager.GetString("NotSpecified", resourceCulture);
            }
        }

        public static string November {
            get {
                return ResourceManager.GetString("November", resourceCulture);
            }
        }

        public static string NullKmOrDuration {
            get {
                return ResourceManager.GetString("NullKmOrDuration", resourceCulture);
            }
        }

        public static string October {
            get {
                return ResourceManager.GetString("October", resourceCulture);
            }
        }
        
        public static string OpenPlaces {
            get {
                return ResourceManager.GetString("OpenPlaces", resourceCulture);
            }
        }
        
        public static string Organisations_Display {
            get {
                return ResourceManager.GetString("Organisations_Display", resourceCulture);
            }
        }
        
        public static string Others {
            get {
                return ResourceManager.GetString("Others", resourceCulture);
            }
        }
        
        public static string ParkingLabel {
            get {
                return ResourceManager.GetString("ParkingLabel", resourceCulture);
            }
        }
        
        public static string Parkings_Display {
            get {
                return ResourceManager.GetString("Parkings_Display", resourceCulture);
            }
        }
        
        public static string ParkingUsage_Normal {
            get {
                return ResourceManager.GetString("ParkingUsage_Normal", resourceCulture);
            }
        }
        
        public static string ParkingUsage_OverUse {
            get {
                return ResourceManager.GetString("ParkingUsage_OverUse", resourceCulture);
            }
        }
        
        public static string ParkingUsage_SlightOverUse {
            get {
                return ResourceManager.GetString("ParkingUsage_SlightOverUse", resourceCulture);
            }
        }
        
        public static string ParkingUsage_SlightUnderUse {
            get {
                return ResourceManager.GetString("ParkingUsage_SlightUnderUse", resourceCulture);
            }
        }
        
        public static string ParkingUsage_UnderUse {
            get {
                return ResourceManager.GetString("ParkingUsage_UnderUse", resourceCulture);
            }
        }

        public static string PassengersPresent {
            get {
                return ResourceManager.GetString("PassengersPresent", resourceCulture);
            }
        }

        public static string Perso {
            get {
                return ResourceManager.GetString("Perso", resourceCulture);
            }
        }
        
        public static string PotentialKilometers {
            get {
                return ResourceManager.GetString("PotentialKilometers", resourceCulture);
            }
        }
        
        public static string Pro {
            get {
                return ResourceManager.GetString("Pro", resourceCulture);
            }
        }
        
        public static string Reservations {
            get {
                return ResourceManager.GetString("Reservations", resourceCulture);
            }
        }
        
        public static string RoutesTravelled {
            get {
                return ResourceManager.GetString("RoutesTravelled", resourceCulture);
            }
        }
        
        public static string Saturation_availableVehicleText {
            get {
                return ResourceManager.GetString("Saturation_availableVehicleText", resourceCulture);
            }
        }
        
        public static string Saturation_usedVehicleText {
            get {
                return ResourceManager.GetString("Saturation_usedVehicleText", resourceCulture);
            }
        }
        
        public static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }
        
        public static string September {
            get {
                return ResourceManager.GetString("September", resourceCulture);
            }
        }
        
        public static string SizeOfThePark {
            get {
                return ResourceManager.GetString("SizeOfThePark", resourceCulture);
            }
        }
        
        public static string StartDate_Display {
            get {
                return ResourceManager.GetString("StartDate_Display", resourceCulture);
            }
        }
        
        public static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        public static string Subscribers {
            get {
                return ResourceManager.GetString("Subscribers", resourceCulture);
            }
        }

        public static string Subscribers_lowercase {
            get {
                return ResourceManager.GetString("Subscribers_lowercase", resourceCulture);
            }
        }
        
        public static string SubscribersCount {
            get {
                return ResourceManager.GetString("SubscribersCount", resourceCulture);
            }
        }
        
        public static string Sunday {
            get {
                return ResourceManager.GetString("Sunday", resourceCulture);
            }
        }
        
        public static string Thurday {
            get {
                return ResourceManager.GetString("Thurday", resourceCulture);
            }
        }
        
        public static string Time0_ {
            get {
                return ResourceManager.GetString("Time0_", resourceCulture);
            }
        }
        
        public static string Time0_4 {
            get {
                return ResourceManager.GetString("Time0_4", resourceCulture);
            }
        }
        
        public static string Time12_24 {
            get {
                return ResourceManager.GetString("Time12_24", resourceCulture);
            }
        }
        
        public static string Time120_ {
            get {
                return ResourceManager.GetString("Time120_", resourceCulture);
            }
        }
        
        public static string Time24_72 {
            get {
                return ResourceManager.GetString("Time24_72", resourceCulture);
            }
        }
        
        public static string Time4_12 {
            get {
                return ResourceManager.GetString("Time4_12", resourceCulture);
            }
        }
        
        public static string Time72_120 {
            get {
                return ResourceManager.GetString("Time72-120", resourceCulture);
            }
        }
        
        public static string TimeSlotRespected {
            get {
                return ResourceManager.GetString("TimeSlotRespected", resourceCulture);
            }
        }
        
        public static string Total {
            get {
                return ResourceManager.GetString("Total", resourceCulture);
            }
        }
        
        public static string TotalBookings {
            get {
                return ResourceManager.GetString("TotalBookings", resourceCulture);
            }
        }
        
        public static string TotalCarpoolings {
            get {
                return ResourceManager.GetString("TotalCarpoolings", resourceCulture);
            }
        }
        
        public static string TravelledDistanceCategoriesByMultiSelector {
            get {
                return ResourceManager.GetString("TravelledDistanceCategoriesByMultiSelector", resourceCulture);
            }
        }
        
        public static string Tuesday {
            get {
                return ResourceManager.GetString("Tuesday", resourceCulture);
            }
        }
        
        public static string TurningRadius {
            get {
                return ResourceManager.GetString("TurningRadius", resourceCulture);
            }
        }
        
        public static string Unavailability {
            get {
                return ResourceManager.GetString("Unavailability", resourceCulture);
            }
        }
        
        public static string Unconnected {
            get {
                return ResourceManager.GetString("Unconnected", resourceCulture);
            }
        }
        
        public static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        public static string UnsuccessfullSearches {
            get {
                return ResourceManager.GetString("UnsuccessfullSearches", resourceCulture);
            }
        }
        
        public static string UserBehaviour {
            get {
                return ResourceManager.GetString("UserBehaviour", resourceCulture);
            }
        }

        public static string VehicleCountSubtitle {
            get {
                return ResourceManager.GetString("VehicleCountSubtitle", resourceCulture);
            }
        }

        public static string VehicleLifetimeCategories {
            get {
                return ResourceManager.GetString("VehicleLifetimeCategories", resourceCulture);
            }
        }
        
        public static string Vehicles {
            get {
                return ResourceManager.GetString("Vehicles", resourceCulture);
            }
        }
        
        public static string VehicleTypeDistribution {
            get {
                return ResourceManager.GetString("VehicleTypeDistribution", resourceCulture);
            }
        }

        public static string VehicleTypeLabel {
            get {
                return ResourceManager.GetString("VehicleTypeLabel", resourceCulture);
            }
        }
        
        public static string Wednesday {
            get {
                return ResourceManager.GetString("Wednesday", resourceCulture);
            }
        }
        
        public static string WeekPlanner {
            get {
                return ResourceManager.GetString("WeekPlanner", resourceCulture);
            }
        }
        
        public static string WeekPlannerHover1 {
            get {
                return ResourceManager.GetString("WeekPlannerHover1", resourceCulture);
            }
        }
    }
}
