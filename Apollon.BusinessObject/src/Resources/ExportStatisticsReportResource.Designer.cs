namespace Apollon.BusinessObject.Resources {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la recherche des chaînes habillées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ExportStatisticsReportResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ExportStatisticsReportResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Apollon.BusinessObject.Resources.ExportStatisticsReportResource", typeof(ExportStatisticsReportResource).Assembly);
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
        
        public static string ActivityReport {
            get {
                return ResourceManager.GetString("ActivityReport", resourceCulture);
            }
        }
        
        public static string AnticipationTimeDescription {
            get {
                return ResourceManager.GetString("AnticipationTimeDescription", resourceCulture);
            }
        }
        
        public static string AnticipationTimeTitle {
            get {
                return ResourceManager.GetString("AnticipationTimeTitle", resourceCulture);
            }
        }
        
        public static string BookingMeanDurationByParkingDescription {
            get {
                return ResourceManager.GetString("BookingMeanDurationByParkingDescription", resourceCulture);
            }
        }
        
        public static string BookingModeDescription {
            get {
                return ResourceManager.GetString("BookingModeDescription", resourceCulture);
            }
        }
        
        public static string Bookings {
            get {
                return ResourceManager.GetString("Bookings", resourceCulture);
            }
        }
        
        public static string CallCenter {
            get {
                return ResourceManager.GetString("CallCenter", resourceCulture);
            }
        }
        
        public static string Carsharing {
            get {
                return ResourceManager.GetString("Carsharing", resourceCulture);
            }
        }
        
        public static string ContractBookings {
            get {
                return ResourceManager.GetString("ContractBookings", resourceCulture);
            }
        }
        
        public static string ContractVehicles {
            get {
                return ResourceManager.GetString("ContractVehicles", resourceCulture);
            }
        }
        
        public static string DailySaturationDescription {
            get {
                return ResourceManager.GetString("DailySaturationDescription", resourceCulture);
            }
        }
        
        public static string DailyUnsuccessfullSearchesCountDescription {
            get {
                return ResourceManager.GetString("DailyUnsuccessfullSearchesCountDescription", resourceCulture);
            }
        }
        
        public static string GenerateThe {
            get {
                return ResourceManager.GetString("GenerateThe", resourceCulture);
            }
        }
        
        public static string GlobalView {
            get {
                return ResourceManager.GetString("GlobalView", resourceCulture);
            }
        }
        
        public static string HelpCenterLink {
            get {
                return ResourceManager.GetString("HelpCenterLink", resourceCulture);
            }
        }
        
        public static string LabelPersoRate {
            get {
                return ResourceManager.GetString("LabelPersoRate", resourceCulture);
            }
        }
        
        public static string LabelProRate {
            get {
                return ResourceManager.GetString("LabelProRate", resourceCulture);
            }
        }
        
        public static string LogoNotFound {
            get {
                return ResourceManager.GetString("LogoNotFound", resourceCulture);
            }
        }
        
        public static string MeanAnticipationByParkingDescription {
            get {
                return ResourceManager.GetString("MeanAnticipationByParkingDescription", resourceCulture);
            }
        }
        
        public static string MeanTravelledDistanceDescription {
            get {
                return ResourceManager.GetString("MeanTravelledDistanceDescription", resourceCulture);
            }
        }
        
        public static string MeanTravelledDistanceTitle {
            get {
                return ResourceManager.GetString("MeanTravelledDistanceTitle", resourceCulture);
            }
        }
        
        public static string MeanUseRateByMultiSelectorDescription {
            get {
                return ResourceManager.GetString("MeanUseRateByMultiSelectorDescription", resourceCulture);
            }
        }
        
        public static string MeanUseRateLabel {
            get {
                return ResourceManager.GetString("MeanUseRateLabel", resourceCulture);
            }
        }
        
        public static string MedianTravelledDistancesDescription {
            get {
                return ResourceManager.GetString("MedianTravelledDistancesDescription", resourceCulture);
            }
        }
        
        public static string ModelAndBookingDescription_Obsalia {
            get {
                return ResourceManager.GetString("ModelAndBookingDescription_Obsalia", resourceCulture);
            }
        }
        
        public static string ModelAndBookingDistributionDescription {
            get {
                return ResourceManager.GetString("ModelAndBookingDistributionDescription", resourceCulture);
            }
        }
        
        public static string NumberOfUnsuccessfulSearches {
            get {
                return ResourceManager.GetString("NumberOfUnsuccessfulSearches", resourceCulture);
            }
        }
        
        public static string PersoBooking {
            get {
                return ResourceManager.GetString("PersoBooking", resourceCulture);
            }
        }
        
        public static string PersoBookingDescriptionForActiveBooking {
            get {
                return ResourceManager.GetString("PersoBookingDescriptionForActiveBooking", resourceCulture);
            }
        }
        
        public static string PersoBookingDescriptionForMultiRateOneTable {
            get {
                return ResourceManager.GetString("PersoBookingDescriptionForMultiRateOneTable", resourceCulture);
            }
        }
        
        public static string PersoBookingDescriptionForMultiRateTwoTable1 {
            get {
                return ResourceManager.GetString("PersoBookingDescriptionForMultiRateTwoTable1", resourceCulture);
            }
        }
        
        public static string PersoBookingDescriptionForMultiRateTwoTable2 {
            get {
                return ResourceManager.GetString("PersoBookingDescriptionForMultiRateTwoTable2", resourceCulture);
            }
        }
        
        public static string PersoBookingDescriptionForOneRate {
            get {
                return ResourceManager.GetString("PersoBookingDescriptionForOneRate", resourceCulture);
            }
        }
        
        public static string PersoBookingDescriptionForTwoRate {
            get {
                return ResourceManager.GetString("PersoBookingDescriptionForTwoRate", resourceCulture);
            }
        }
        
        public static string Rate {
            get {
                return ResourceManager.GetString("Rate", resourceCulture);
            }
        }
        
        public static string RecapDescription {
            get {
                return ResourceManager.GetString("RecapDescription", resourceCulture);
            }
        }
        
        public static string RecapInformation {
            get {
                return ResourceManager.GetString("RecapInformation", resourceCulture);
            }
        }
        
        public static string RecapTotalLabel {
            get {
                return ResourceManager.GetString("RecapTotalLabel", resourceCulture);
            }
        }
        
        public static string Revenue {
            get {
                return ResourceManager.GetString("Revenue", resourceCulture);
            }
        }
        
        public static string RoutesTravelled {
            get {
                return ResourceManager.GetString("RoutesTravelled", resourceCulture);
            }
        }
        
        public static string Service {
            get {
                return ResourceManager.GetString("Service", resourceCulture);
            }
        }
        
        public static string SizeOfThePark {
            get {
                return ResourceManager.GetString("SizeOfThePark", resourceCulture);
            }
        }
        
        public static string StatisticsReport {
            get {
                return ResourceManager.GetString("StatisticsReport", resourceCulture);
            }
        }
        
        public static string SunBurstDescription {
            get {
                return ResourceManager.GetString("SunBurstDescription", resourceCulture);
            }
        }
        
        public static string Total {
            get {
                return ResourceManager.GetString("Total", resourceCulture);
            }
        }
        
        public static string TravelledDistanceCategoriesByMultiSelectorDescription {
            get {
                return ResourceManager.GetString("TravelledDistanceCategoriesByMultiSelectorDescription", resourceCulture);
            }
        }
        
        public static string UnsuccessfulSearchesDescription {
            get {
                return ResourceManager.GetString("UnsuccessfulSearchesDescription", resourceCulture);
            }
        }
        
        public static string UnsuccessfulSearchesTitle {
            get {
                return ResourceManager.GetString("UnsuccessfulSearchesTitle", resourceCulture);
            }
        }
        
        public static string UseRateDescription {
            get {
                return ResourceManager.GetString("UseRateDescription", resourceCulture);
            }
        }
        
        public static string UseRateTitle {
            get {
                return ResourceManager.GetString("UseRateTitle", resourceCulture);
            }
        }
        
        public static string UserBehaviour {
            get {
                return ResourceManager.GetString("UserBehaviour", resourceCulture);
            }
        }
        
        public static string WeekPlannerReportExportDescription {
            get {
                return ResourceManager.GetString("WeekPlannerReportExportDescription", resourceCulture);
            }
        }
    }
}
