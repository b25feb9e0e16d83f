namespace FenteVel.BusinessObject.Resources.Statistics {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, ŕ la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // classe via un outil tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ChartResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ChartResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Statistics.ChartResource", typeof(ChartResource).Assembly);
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
        
        public static string Activated {
            get {
                return ResourceManager.GetString("Activated", resourceCulture);
            }
        }
        
        public static string Active {
            get {
                return ResourceManager.GetString("Active", resourceCulture);
            }
        }
        
        public static string ActiveSubscribers {
            get {
                return ResourceManager.GetString("ActiveSubscribers", resourceCulture);
            }
        }
        
        public static string ActiveSubscribersChart_title {
            get {
                return ResourceManager.GetString("ActiveSubscribersChart_title", resourceCulture);
            }
        }
        
        public static string ActiveSubscribersCount {
            get {
                return ResourceManager.GetString("ActiveSubscribersCount", resourceCulture);
            }
        }
        
        public static string AddedPassengers {
            get {
                return ResourceManager.GetString("AddedPassengers", resourceCulture);
            }
        }
        
        public static string Age {
            get {
                return ResourceManager.GetString("Age", resourceCulture);
            }
        }
        
        public static string AllCategories {
            get {
                return ResourceManager.GetString("AllCategories", resourceCulture);
            }
        }
        
        public static string Amout {
            get {
                return ResourceManager.GetString("Amout", resourceCulture);
            }
        }
        
        public static string And {
            get {
                return ResourceManager.GetString("And", resourceCulture);
            }
        }
        
        public static string April {
            get {
                return ResourceManager.GetString("April", resourceCulture);
            }
        }
        
        public static string AtypicalBookings {
            get {
                return ResourceManager.GetString("AtypicalBookings", resourceCulture);
            }
        }
        
        public static string August {
            get {
                return ResourceManager.GetString("August", resourceCulture);
            }
        }
        
        public static string AverageEffectiveDistance {
            get {
                return ResourceManager.GetString("AverageEffectiveDistance", resourceCulture);
            }
        }
        
        public static string AverageEffectiveHoursBookings {
            get {
                return ResourceManager.GetString("AverageEffectiveHoursBookings", resourceCulture);
            }
        }
        
        public static string AverageEffectiveKm {
            get {
                return ResourceManager.GetString("AverageEffectiveKm", resourceCulture);
            }
        }
        
        public static string AverageEstimatedDistance {
            get {
                return ResourceManager.GetString("AverageEstimatedDistance", resourceCulture);
            }
        }
        
        public static string AverageEstimatedHoursBookings {
            get {
                return ResourceManager.GetString("AverageEstimatedHoursBookings", resourceCulture);
            }
        }
        
        public static string AverageEstimatedKm {
            get {
                return ResourceManager.GetString("AverageEstimatedKm", resourceCulture);
            }
        }
        
        public static string AverageHoursEarliness {
            get {
                return ResourceManager.GetString("AverageHoursEarliness", resourceCulture);
            }
        }
        
        public static string AverageHoursLateness {
            get {
                return ResourceManager.GetString("AverageHoursLateness", resourceCulture);
            }
        }
        
        public static string AverageHoursStartLateness {
            get {
                return ResourceManager.GetString("AverageHoursStartLateness", resourceCulture);
            }
        }
        
        public static string AverageSentence {
            get {
                return ResourceManager.GetString("AverageSentence", resourceCulture);
            }
        }
        
        public static string Booked {
            get {
                return ResourceManager.GetString("Booked", resourceCulture);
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
        
        public static string BookingDistributionByContractAndEngineType {
            get {
                return ResourceManager.GetString("BookingDistributionByContractAndEngineType", resourceCulture);
            }
        }
        
        public static string BookingDistributionByContractAndEngineTypeTitle2 {
            get {
                return ResourceManager.GetString("BookingDistributionByContractAndEngineTypeTitle2", resourceCulture);
            }
        }
        
        public static string BookingDistributionByParking {
            get {
                return ResourceManager.GetString("BookingDistributionByParking", resourceCulture);
            }
        }
        
        public static string BookingDistributionByParking_BookingLabel {
            get {
                return ResourceManager.GetString("BookingDistributionByParking_BookingLabel", resourceCulture);
            }
        }
        
        public static string BookingDistributionByParking_BySubscriberLabel {
            get {
                return ResourceManager.GetString("BookingDistributionByParking_BySubscriberLabel", resourceCulture);
            }
        }
        
        public static string BookingDistributionByParking_ByVehicleLabel {
            get {
                return ResourceManager.GetString("BookingDistributionByParking_ByVehicleLabel", resourceCulture);
            }
        }
        
        public static string BookingLabel {
            get {
                return ResourceManager.GetString("BookingLabel", resourceCulture);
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
        
        public static string BookingsOpenToCarpooling {
            get {
                return ResourceManager.GetString("BookingsOpenToCarpooling", resourceCulture);
            }
        }
        
        public static string BySeats {
            get {
                return ResourceManager.GetString("BySeats", resourceCulture);
            }
        }
        
        public static string CallCenter {
            get {
                return ResourceManager.GetString("CallCenter", resourceCulture);
            }
        }
        
        public static string CancelledBookings {
            get {
                return ResourceManager.GetString("CancelledBookings", resourceCulture);
            }
        }
        
        public static string CarpoolFillRate {
            get {
                return ResourceManager.GetString("CarpoolFillRate", resourceCulture);
            }
        }
        
        public static string CarpoolFillRate_tooltip {
            get {
                return ResourceManager.GetString("CarpoolFillRate_tooltip", resourceCulture);
            }
        }
        
        public static string Carpooling {
            get {
                return ResourceManager.GetString("Carpooling", resourceCulture);
            }
        }
        
        public static string CarpoolingBookingConversionRate {
            get {
                return ResourceManager.GetString("CarpoolingBookingConversionRate", resourceCulture);
            }
        }
        
        public static string CarpoolingBookingConversionRate_tooltip {
            get {
                return ResourceManager.GetString("CarpoolingBookingConversionRate_tooltip", resourceCulture);
            }
        }
        
        public static string CarpoolingBookingOfferRate {
            get {
                return ResourceManager.GetString("CarpoolingBookingOfferRate", resourceCulture);
            }
        }
        
        public static string CarpoolingBookingOfferRate_tooltip {
            get {
                return ResourceManager.GetString("CarpoolingBookingOfferRate_tooltip", resourceCulture);
            }
        }
        
        public static string CarpoolingBookingsEconomy {
            get {
                return ResourceManager.GetString("CarpoolingBookingsEconomy", resourceCulture);
            }
        }
        
        public static string CarpoolingBookingsEconomy_tooltip {
            get {
                return ResourceManager.GetString("CarpoolingBookingsEconomy_tooltip", resourceCulture);
            }
        }
        
        public static string CarpoolingsAreEffective {
            get {
                return ResourceManager.GetString("CarpoolingsAreEffective", resourceCulture);
            }
        }
        
        public static string CO2KgEmission {
            get {
                return ResourceManager.GetString("CO2KgEmission", resourceCulture);
            }
        }
        
        public static string ConnectedAverageEstimatedDistance {
            get {
                return ResourceManager.GetString("ConnectedAverageEstimatedDistance", resourceCulture);
            }
        }
        
        public static string ConnectedAverageEstimatedHoursBookings {
            get {
                return ResourceManager.GetString("ConnectedAverageEstimatedHoursBookings", resourceCulture);
            }
        }
        
        public static string ConnectedEffectiveBookings {
            get {
                return ResourceManager.GetString("ConnectedEffectiveBookings", resourceCulture);
            }
        }
        
        public static string ConnectedTotalEstimatedDistance {
            get {
                return ResourceManager.GetString("ConnectedTotalEstimatedDistance", resourceCulture);
            }
        }
        
        public static string ConnectedTotalEstimatedHoursBookings {
            get {
                return ResourceManager.GetString("ConnectedTotalEstimatedHoursBookings", resourceCulture);
            }
        }
        
        public static string ContractLabel {
            get {
                return ResourceManager.GetString("ContractLabel", resourceCulture);
            }
        }
        
        public static string Contracts {
            get {
                return ResourceManager.GetString("Contracts", resourceCulture);
            }
        }
        
        public static string DailySaturation {
            get {
                return ResourceManager.GetString("DailySaturation", resourceCulture);
            }
        }
        
        public static string DailySaturationDetails {
            get {
                return ResourceManager.GetString("DailySaturationDetails", resourceCulture);
            }
        }
        
        public static string DailyUnsuccessfullSearchesCount {
            get {
                return ResourceManager.GetString("DailyUnsuccessfullSearchesCount", resourceCulture);
            }
        }
        
        public static string Deactivated {
            get {
                return ResourceManager.GetString("Deactivated", resourceCulture);
            }
        }
        
        public static string DeactivationLabel {
            get {
                return ResourceManager.GetString("DeactivationLabel", resourceCulture);
            }
        }
        
        public static string December {
            get {
                return ResourceManager.GetString("December", resourceCulture);
            }
        }
        
        public static string DistanceLabel {
            get {
                return ResourceManager.GetString("DistanceLabel", resourceCulture);
            }
        }
        
        public static string downloadLabel {
            get {
                return ResourceManager.GetString("downloadLabel", resourceCulture);
            }
        }
        
        public static string EcoDrivingScoresChart {
            get {
                return ResourceManager.GetString("EcoDrivingScoresChart", resourceCulture);
            }
        }
        
        public static string EcoDrivingScoresChart_text1 {
            get {
                return ResourceManager.GetString("EcoDrivingScoresChart_text1", resourceCulture);
            }
        }
        
        public static string EffectiveBookings {
            get {
                return ResourceManager.GetString("EffectiveBookings", resourceCulture);
            }
        }
        
        public static string EffectiveCarpoolings {
            get {
                return ResourceManager.GetString("EffectiveCarpoolings", resourceCulture);
            }
        }
        
        public static string EvolutionBookingModeTitle {
            get {
                return ResourceManager.GetString("EvolutionBookingModeTitle", resourceCulture);
            }
        }
        
        public static string February {
            get {
                return ResourceManager.GetString("February", resourceCulture);
            }
        }
        
        public static string Friday {
            get {
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        public static string FuelTypeLabel {
            get {
                return ResourceManager.GetString("FuelTypeLabel", resourceCulture);
            }
        }
        
        public static string HousingLabel {
            get {
                return ResourceManager.GetString("HousingLabel", resourceCulture);
            }
        }
        
        public static string Including {
            get {
                return ResourceManager.GetString("Including", resourceCulture);
            }
        }
        
        public static string IsConnectedLabel {
            get {
                return ResourceManager.GetString("IsConnectedLabel", resourceCulture);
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
        
        public static string Kilometers {
            get {
                return ResourceManager.GetString("Kilometers", resourceCulture);
            }
        }
        
        public static string LatenessCategoriesByMultiSelector {
            get {
                return ResourceManager.GetString("LatenessCategoriesByMultiSelector", resourceCulture);
            }
        }
        
        public static string MaintenanceLabel {
            get {
                return ResourceManager.GetString("MaintenanceLabel", resourceCulture);
            }
        }
        
        public static string MAP_ActiveSubscribersCount {
            get {
                return ResourceManager.GetString("MAP_ActiveSubscribersCount", resourceCulture);
            }
        }
        
        public static string MAP_ActiveSubscribersCount_Sing {
            get {
                return ResourceManager.GetString("MAP_ActiveSubscribersCount_Sing", resourceCulture);
            }
        }
        
        public static string MAP_BookingCount {
            get {
                return ResourceManager.GetString("MAP_BookingCount", resourceCulture);
            }
        }
        
        public static string MAP_BookingCount_Sing {
            get {
                return ResourceManager.GetString("MAP_BookingCount_Sing", resourceCulture);
            }
        }
        
        public static string MAP_ConnectedVehiclesCount {
            get {
                return ResourceManager.GetString("MAP_ConnectedVehiclesCount", resourceCulture);
            }
        }
        
        public static string MAP_ConnectedVehiclesCount_Sing {
            get {
                return ResourceManager.GetString("MAP_ConnectedVehiclesCount_Sing", resourceCulture);
            }
        }
        
        public static string MAP_CurrentStatus {
            get {
                return ResourceManager.GetString("MAP_CurrentStatus", resourceCulture);
            }
        }
        
        public static string MAP_CurrentSubscribersCount {
            get {
                return ResourceManager.GetString("MAP_CurrentSubscribersCount", resourceCulture);
            }
        }
        
        public static string MAP_CurrentSubscribersCount_Sing {
            get {
                return ResourceManager.GetString("MAP_CurrentSubscribersCount_Sing", resourceCulture);
            }
        }
        
        public static string MAP_CurrentVehiclesCount {
            get {
                return ResourceManager.GetString("MAP_CurrentVehiclesCount", resourceCulture);
            }
        }
        
        public static string MAP_CurrentVehiclesCount_Sing {
            get {
                return ResourceManager.GetString("MAP_CurrentVehiclesCount_Sing", resourceCulture);
            }
        }
        
        public static string MAP_ElectricVehiclesCount {
            get {
                return ResourceManager.GetString("MAP_ElectricVehiclesCount", resourceCulture);
            }
        }
        
        public static string MAP_ElectricVehiclesCount_Sing {
            get {
                return ResourceManager.GetString("MAP_ElectricVehiclesCount_Sing", resourceCulture);
            }
        }
        
        public static string MAP_MeanUseRate {
            get {
                return ResourceManager.GetString("MAP_MeanUseRate", resourceCulture);
            }
        }
        
        public static string MAP_MeanWorkingHoursUseRate {
            get {
                return ResourceManager.GetString("MAP_MeanWorkingHoursUseRate", resourceCulture);
            }
        }
        
        public static string MAP_SaturationsCount {
            get {
                return ResourceManager.GetString("MAP_SaturationsCount", resourceCulture);
            }
        }
        
        public static string MAP_SaturationsCount_Sing {
            get {
                return ResourceManager.GetString("MAP_SaturationsCount_Sing", resourceCulture);
            }
        }
        
        public static string MAP_Today {
            get {
                return ResourceManager.GetString("MAP_Today", resourceCulture);
            }
        }
        
        public static string MAP_UnsuccessfulResearchCount {
            get {
                return ResourceManager.GetString("MAP_UnsuccessfulResearchCount", resourceCulture);
            }
        }
        
        public static string MAP_UnsuccessfulResearchCount_Sing {
            get {
                return ResourceManager.GetString("MAP_UnsuccessfulResearchCount_Sing", resourceCulture);
            }
        }
        
        public static string MAP_VehiclesCount {
            get {
                return ResourceManager.GetString("MAP_VehiclesCount", resourceCulture);
            }
        }
        
        public static string MAP_VehiclesCount_Sing {
            get {
                return ResourceManager.GetString("MAP_VehiclesCount_Sing", resourceCulture);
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
        
        public static string MeanAnticipation {
            get {
                return ResourceManager.GetString("MeanAnticipation", resourceCulture);
            }
        }
        
        public static string MeanAnticipationByParking {
            get {
                return ResourceManager.GetString("MeanAnticipationByParking", resourceCulture);
            }
        }
        
        public static string MeanDistance {
            get {
                return ResourceManager.GetString("MeanDistance", resourceCulture);
            }
        }
        
        public static string MeanUseRateByMultiSelector {
            get {
                return ResourceManager.GetString("MeanUseRateByMultiSelector", resourceCulture);
            }
        }
        
        public static string ModeLabel {
            get {
                return ResourceManager.GetString("ModeLabel", resourceCulture);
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
        
        public static string Models {
            get {
                return ResourceManager.GetString("Models", resourceCulture);
            }
        }
        
        public static string Monday {
            get {
                return ResourceManager.GetString("Monday", resourceCulture);
            }
        }
        
        public static string Month {
            get {
                return ResourceManager.GetString("Month", resourceCulture);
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
        
        public static string NewOnes {
            get {
                return ResourceManager.GetString("NewOnes", resourceCulture);
            }
        }
        
        public static string NoBooking {
            get {
                return ResourceManager.GetString("NoBooking", resourceCulture);
            }
        }
        
        public static string noDataLabel {
            get {
                return ResourceManager.GetString("noDataLabel", resourceCulture);
            }
        }
        
        public static string NoShowBookings {
            get {
                return ResourceManager.GetString("NoShowBookings", resourceCulture);
            }
        }
        
        public static string NoShowCategoriesByMultiSelector {
            get {
                return ResourceManager.GetString("NoShowCategoriesByMultiSelector", resourceCulture);
            }
        }
        
        public static string NotAbsent {
            get {
                return ResourceManager.GetString("NotAbsent", resourceCulture);
            }
        }
        
        public static string November {
            get {
                return ResourceManager.GetString("November", resourceCulture);
            }
        }
        
        public static string October {
            get {
                return ResourceManager.GetString("October", resourceCulture);
            }
        }
        
        public static string OrganizationLabel {
            get {
                return ResourceManager.GetString("OrganizationLabel", resourceCulture);
            }
        }
        
        public static string Over {
            get {
                return ResourceManager.GetString("Over", resourceCulture);
            }
        }
        
        public static string ParkingLabel {
            get {
                return ResourceManager.GetString("ParkingLabel", resourceCulture);
            }
        }
        
        public static string PassengerAttendanceRate {
            get {
                return ResourceManager.GetString("PassengerAttendanceRate", resourceCulture);
            }
        }
        
        public static string PassengerAttendanceRate_tooltip {
            get {
                return ResourceManager.GetString("PassengerAttendanceRate_tooltip", resourceCulture);
            }
        }
        
        public static string PassengerCount {
            get {
                return ResourceManager.GetString("PassengerCount", resourceCulture);
            }
        }
        
        public static string PerBooking {
            get {
                return ResourceManager.GetString("PerBooking", resourceCulture);
            }
        }
        
        public static string PercentagePersonalBookingsCountOverTotal {
            get {
                return ResourceManager.GetString("PercentagePersonalBookingsCountOverTotal", resourceCulture);
            }
        }
        
        public static string PercentageRevenueOverTotal {
            get {
                return ResourceManager.GetString("PercentageRevenueOverTotal", resourceCulture);
            }
        }
        
        public static string PersonalBooking_Section {
            get {
                return ResourceManager.GetString("PersonalBooking_Section", resourceCulture);
            }
        }
        
        public static string PersonalBookings {
            get {
                return ResourceManager.GetString("PersonalBookings", resourceCulture);
            }
        }
        
        public static string PersonalBookingsCount_Title {
            get {
                return ResourceManager.GetString("PersonalBookingsCount_Title", resourceCulture);
            }
        }
        
        public static string PersonalBookingsCount_Tooltip {
            get {
                return ResourceManager.GetString("PersonalBookingsCount_Tooltip", resourceCulture);
            }
        }
        
        public static string PersonalBookingsHoverText {
            get {
                return ResourceManager.GetString("PersonalBookingsHoverText", resourceCulture);
            }
        }
        
        public static string PersonalBookingsRevenue_HoverText {
            get {
                return ResourceManager.GetString("PersonalBookingsRevenue_HoverText", resourceCulture);
            }
        }
        
        public static string PersonalBookingsRevenue_Title {
            get {
                return ResourceManager.GetString("PersonalBookingsRevenue_Title", resourceCulture);
            }
        }
        
        public static string PersonalBookingsRevenue_Tooltip {
            get {
                return ResourceManager.GetString("PersonalBookingsRevenue_Tooltip", resourceCulture);
            }
        }
        
        public static string PlacesOpenToCarpoolingIncluding {
            get {
                return ResourceManager.GetString("PlacesOpenToCarpoolingIncluding", resourceCulture);
            }
        }
        
        public static string PotentialKilometers {
            get {
                return ResourceManager.GetString("PotentialKilometers", resourceCulture);
            }
        }
        
        public static string RateTypeUsage {
            get {
                return ResourceManager.GetString("RateTypeUsage", resourceCulture);
            }
        }
        
        public static string ReasonMajor {
            get {
                return ResourceManager.GetString("ReasonMajor", resourceCulture);
            }
        }
        
        public static string RecapBookingLabel {
            get {
                return ResourceManager.GetString("RecapBookingLabel", resourceCulture);
            }
        }
        
        public static string RecapDistanceLabel {
            get {
                return ResourceManager.GetString("RecapDistanceLabel", resourceCulture);
            }
        }
        
        public static string RecapParkingsLabel {
            get {
                return ResourceManager.GetString("RecapParkingsLabel", resourceCulture);
            }
        }
        
        public static string RecapSubscribersLabel {
            get {
                return ResourceManager.GetString("RecapSubscribersLabel", resourceCulture);
            }
        }
        
        public static string RecapTitle {
            get {
                return ResourceManager.GetString("RecapTitle", resourceCulture);
            }
        }
        
        public static string RecapUseRateLabel {
            get {
                return ResourceManager.GetString("RecapUseRateLabel", resourceCulture);
            }
        }
        
        public static string RecapVehiclesLabel {
            get {
                return ResourceManager.GetString("RecapVehiclesLabel", resourceCulture);
            }
        }
        
        public static string Result {
            get {
                return ResourceManager.GetString("Result", resourceCulture);
            }
        }
        
        public static string Revenue {
            get {
                return ResourceManager.GetString("Revenue", resourceCulture);
            }
        }
        
        public static string SaturationCount {
            get {
                return ResourceManager.GetString("SaturationCount", resourceCulture);
            }
        }
        
        public static string SaturationPeakText {
            get {
                return ResourceManager.GetString("SaturationPeakText", resourceCulture);
            }
        }
        
        public static string SaturationRateText {
            get {
                return ResourceManager.GetString("SaturationRateText", resourceCulture);
            }
        }
        
        public static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }
        
        public static string Saved {
            get {
                return ResourceManager.GetString("Saved", resourceCulture);
            }
        }
        
        public static string SendingDataDateError {
            get {
                return ResourceManager.GetString("SendingDataDateError", resourceCulture);
            }
        }
        
        public static string September {
            get {
                return ResourceManager.GetString("September", resourceCulture);
            }
        }
        
        public static string StatisticsFrom {
            get {
                return ResourceManager.GetString("StatisticsFrom", resourceCulture);
            }
        }
        
        public static string SubscriberLabel {
            get {
                return ResourceManager.GetString("SubscriberLabel", resourceCulture);
            }
        }
        
        public static string SubscribersChart_title {
            get {
                return ResourceManager.GetString("SubscribersChart_title", resourceCulture);
            }
        }
        
        public static string SubscribersCount {
            get {
                return ResourceManager.GetString("SubscribersCount", resourceCulture);
            }
        }
        
        public static string SubscribersIncluding {
            get {
                return ResourceManager.GetString("SubscribersIncluding", resourceCulture);
            }
        }
        
        public static string Sunday {
            get {
                return ResourceManager.GetString("Sunday", resourceCulture);
            }
        }
        
        public static string ThanksTo {
            get {
                return ResourceManager.GetString("ThanksTo", resourceCulture);
            }
        }
        
        public static string Thurday {
            get {
                return ResourceManager.GetString("Thurday", resourceCulture);
            }
        }
        
        public static string TicketsCount {
            get {
                return ResourceManager.GetString("TicketsCount", resourceCulture);
            }
        }
        
        public static string TicketsDistribution {
            get {
                return ResourceManager.GetString("TicketsDistribution", resourceCulture);
            }
        }
        
        public static string TicketsEvolution {
            get {
                return ResourceManager.GetString("TicketsEvolution", resourceCulture);
            }
        }
        
        public static string TimeSlotHover {
            get {
                return ResourceManager.GetString("TimeSlotHover", resourceCulture);
            }
        }
        
        public static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }
        
        public static string ToleranceOfDetours {
            get {
                return ResourceManager.GetString("ToleranceOfDetours", resourceCulture);
            }
        }
        
        public static string ToleranceOfDetours_tooltip {
            get {
                return ResourceManager.GetString("ToleranceOfDetours_tooltip", resourceCulture);
            }
        }
        
        public static string ToNow {
            get {
                return ResourceManager.GetString("ToNow", resourceCulture);
            }
        }
        
        public static string Tooltip_dataNotAvailableYet {
            get {
                return ResourceManager.GetString("Tooltip_dataNotAvailableYet", resourceCulture);
            }
        }
        
        public static string Tooltip_personnalReservationOptionNotActivated {
            get {
                return ResourceManager.GetString("Tooltip_personnalReservationOptionNotActivated", resourceCulture);
            }
        }
        
        public static string TotalBookingsIncluding {
            get {
                return ResourceManager.GetString("TotalBookingsIncluding", resourceCulture);
            }
        }
        
        public static string TotalCarpoolings {
            get {
                return ResourceManager.GetString("TotalCarpoolings", resourceCulture);
            }
        }
        
        public static string TotalEffectiveDistance {
            get {
                return ResourceManager.GetString("TotalEffectiveDistance", resourceCulture);
            }
        }
        
        public static string TotalEffectiveHoursBookings {
            get {
                return ResourceManager.GetString("TotalEffectiveHoursBookings", resourceCulture);
            }
        }
        
        public static string TotalEffectiveKm {
            get {
                return ResourceManager.GetString("TotalEffectiveKm", resourceCulture);
            }
        }
        
        public static string TotalEstimatedDistance {
            get {
                return ResourceManager.GetString("TotalEstimatedDistance", resourceCulture);
            }
        }
        
        public static string TotalEstimatedHoursBookings {
            get {
                return ResourceManager.GetString("TotalEstimatedHoursBookings", resourceCulture);
            }
        }
        
        public static string TotalEstimatedKm {
            get {
                return ResourceManager.GetString("TotalEstimatedKm", resourceCulture);
            }
        }
        
        public static string TotalHoursEarliness {
            get {
                return ResourceManager.GetString("TotalHoursEarliness", resourceCulture);
            }
        }
        
        public static string TotalHoursLateness {
            get {
                return ResourceManager.GetString("TotalHoursLateness", resourceCulture);
            }
        }
        
        public static string TotalHoursStartLateness {
            get {
                return ResourceManager.GetString("TotalHoursStartLateness", resourceCulture);
            }
        }
        
        public static string TotalLabel {
            get {
                return ResourceManager.GetString("TotalLabel", resourceCulture);
            }
        }
        
        public static string TotalMaintenances {
            get {
                return ResourceManager.GetString("TotalMaintenances", resourceCulture);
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
        
        public static string UnavailabilityRate {
            get {
                return ResourceManager.GetString("UnavailabilityRate", resourceCulture);
            }
        }
        
        public static string UnsuccessfullSearches {
            get {
                return ResourceManager.GetString("UnsuccessfullSearches", resourceCulture);
            }
        }
        
        public static string UnsuccessfullSearchesDetails {
            get {
                return ResourceManager.GetString("UnsuccessfullSearchesDetails", resourceCulture);
            }
        }
        
        public static string UseMode {
            get {
                return ResourceManager.GetString("UseMode", resourceCulture);
            }
        }
        
        public static string UseRateHover {
            get {
                return ResourceManager.GetString("UseRateHover", resourceCulture);
            }
        }
        
        public static string VehicleCount {
            get {
                return ResourceManager.GetString("VehicleCount", resourceCulture);
            }
        }
        
        public static string VehicleCountSubtitle {
            get {
                return ResourceManager.GetString("VehicleCountSubtitle", resourceCulture);
            }
        }
        
        public static string VehicleLabel {
            get {
                return ResourceManager.GetString("VehicleLabel", resourceCulture);
            }
        }
        
        public static string VehicleLifetime {
            get {
                return ResourceManager.GetString("VehicleLifetime", resourceCulture);
            }
        }
        
        public static string Vehicles {
            get {
                return ResourceManager.GetString("Vehicles", resourceCulture);
            }
        }
        
        public static string VehicleTypeLabel {
            get {
                return ResourceManager.GetString("VehicleTypeLabel", resourceCulture);
            }
        }
        
        public static string VehicleUnavailabilityTime {
            get {
                return ResourceManager.GetString("VehicleUnavailabilityTime", resourceCulture);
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
        
        public static string With {
            get {
                return ResourceManager.GetString("With", resourceCulture);
            }
        }
        
        public static string ZeroDistanceBookings {
            get {
                return ResourceManager.GetString("ZeroDistanceBookings", resourceCulture);
            }
        }
    }
}
