namespace FenteVel.BusinessObject.Resources.Bookings {
    /// <summary>
    ///   Classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class BookingExportResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal BookingExportResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Bookings.BookingExportResource", typeof(BookingExportResource).Assembly);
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
        
        public static string ActivityCenterComplement {
            get {
                return ResourceManager.GetString("ActivityCenterComplement", resourceCulture);
            }
        }
        
        public static string Administrator_Display {
            get {
                return ResourceManager.GetString("Administrator_Display", resourceCulture);
            }
        }
        
        public static string AnomaliesNumber {
            get {
                return ResourceManager.GetString("AnomaliesNumber", resourceCulture);
            }
        }
        
        public static string Assistant_Display {
            get {
                return ResourceManager.GetString("Assistant_Display", resourceCulture);
            }
        }
        
        public static string AttachmentCenter {
            get {
                return ResourceManager.GetString("AttachmentCenter", resourceCulture);
            }
        }
        
        public static string Booking {
            get {
                return ResourceManager.GetString("Booking", resourceCulture);
            }
        }
        
        public static string BookingCreatorEmail {
            get {
                return ResourceManager.GetString("BookingCreatorEmail", resourceCulture);
            }
        }
        
        public static string BookingCreatorFullName {
            get {
                return ResourceManager.GetString("BookingCreatorFullName", resourceCulture);
            }
        }
        
        public static string BookingCreatorId {
            get {
                return ResourceManager.GetString("BookingCreatorId", resourceCulture);
            }
        }
        
        public static string BookingCreatorRole {
            get {
                return ResourceManager.GetString("BookingCreatorRole", resourceCulture);
            }
        }
        
        public static string BookingFileName {
            get {
                return ResourceManager.GetString("BookingFileName", resourceCulture);
            }
        }
        
        public static string BookingMonthlyFileName {
            get {
                return ResourceManager.GetString("BookingMonthlyFileName", resourceCulture);
            }
        }
        
        public static string BootVolume {
            get {
                return ResourceManager.GetString("BootVolume", resourceCulture);
            }
        }
        
        public static string CarbonDioxideEmission {
            get {
                return ResourceManager.GetString("CarbonDioxideEmission", resourceCulture);
            }
        }
        
        public static string ConnectedVehicle {
            get {
                return ResourceManager.GetString("ConnectedVehicle", resourceCulture);
            }
        }
        
        public static string Contract {
            get {
                return ResourceManager.GetString("Contract", resourceCulture);
            }
        }
        
        public static string ContractId {
            get {
                return ResourceManager.GetString("ContractId", resourceCulture);
            }
        }
        
        public static string ContractName {
            get {
                return ResourceManager.GetString("ContractName", resourceCulture);
            }
        }
        
        public static string Cost {
            get {
                return ResourceManager.GetString("Cost", resourceCulture);
            }
        }
        
        public static string CreatedDate {
            get {
                return ResourceManager.GetString("CreatedDate", resourceCulture);
            }
        }
        
        public static string DateHour {
            get {
                return ResourceManager.GetString("DateHour", resourceCulture);
            }
        }
        
        public static string DestinationAddress {
            get {
                return ResourceManager.GetString("DestinationAddress", resourceCulture);
            }
        }
        
        public static string DestinationCity {
            get {
                return ResourceManager.GetString("DestinationCity", resourceCulture);
            }
        }
        
        public static string DestinationName {
            get {
                return ResourceManager.GetString("DestinationName", resourceCulture);
            }
        }
        
        public static string DestinationPostalCode {
            get {
                return ResourceManager.GetString("DestinationPostalCode", resourceCulture);
            }
        }
        
        public static string EffectiveDistance {
            get {
                return ResourceManager.GetString("EffectiveDistance", resourceCulture);
            }
        }
        
        public static string EffectiveEndDate {
            get {
                return ResourceManager.GetString("EffectiveEndDate", resourceCulture);
            }
        }
        
        public static string EffectiveKilometer {
            get {
                return ResourceManager.GetString("EffectiveKilometer", resourceCulture);
            }
        }

        public static string  EffectiveStartDate {
            get {
                return ResourceManager.GetString("EffectiveStartDate", resourceCulture);
            }
        }

        public static string EndDistance {
            get {
                return ResourceManager.GetString("EndDistance", resourceCulture);
            }
        }
        
        public static string EndKilometer {
            get {
                return ResourceManager.GetString("EndKilometer", resourceCulture);
            }
        }

        public static string  EnergyPercentageUsed {
            get {
                return ResourceManager.GetString("EnergyPercentageUsed", resourceCulture);
            }
        }
        
        public static string Estimated {
            get {
                return ResourceManager.GetString("Estimated", resourceCulture);
            }
        }
        
        public static string  EstimatedDistance {
            get {
                return ResourceManager.GetString("EstimatedDistance", resourceCulture);
            }
        }

        public static string  EstimatedKilometers {
            get {
                return ResourceManager.GetString("EstimatedKilometers", resourceCulture);
            }
        }
        
        public static string  False {
            get {
                return ResourceManager.GetString("False", resourceCulture);
            }
        }
        
        public static string  FirstAPC {
            get {
                return ResourceManager.GetString("FirstAPC", resourceCulture);
            }
        }
        
        public static string  FirstEngineStop {
            get {
                return ResourceManager.GetString("FirstEngineStop", resourceCulture);
            }
        }
        
        public static string  HousingForceStop {
            get {
                return ResourceManager.GetString("HousingForceStop", resourceCulture);
            }
        }
        
        public static string  InvoiceNumber {
            get {
                return ResourceManager.GetString("InvoiceNumber", resourceCulture);
            }
        }
        
        public static string  IsCarpooling {
            get {
                return ResourceManager.GetString("IsCarpooling", resourceCulture);
            }
        }
        
        public static string  IsDued {
            get {
                return ResourceManager.GetString("IsDued", resourceCulture);
            }
        }
        
        public static string  IsVehicleConnected {
            get {
                return ResourceManager.GetString("IsVehicleConnected", resourceCulture);
            }
        }

        public static string  LastAPC {
            get {
                return ResourceManager.GetString("LastAPC", resourceCulture);
            }
        }

        public static string  LastEngineStop {
            get {
                return ResourceManager.GetString("LastEngineStop", resourceCulture);
            }
        }
        
        public static string  LateDuration {
            get {
                return ResourceManager.GetString("LateDuration", resourceCulture);
            }
        }

        public static string Latitude {
            get {
                return ResourceManager.GetString("Latitude", resourceCulture);
            }
        }

        public static string Longitude {
            get {
                return ResourceManager.GetString("Longitude", resourceCulture);
            }
        }

        public static string Maintenance {
            get {
                return ResourceManager.GetString("Maintenance", resourceCulture);
            }
        }
        
        public static string NotApplicable {
            get {
                return ResourceManager.GetString("NotApplicable", resourceCulture);
            }
        }
        
        public static string NotStart {
            get {
                return ResourceManager.GetString("NotStart", resourceCulture);
            }
        }
        
        public static string NumberAbsentPassengersOutbound {
            get {
                return ResourceManager.GetString("NumberAbsentPassengersOutbound", resourceCulture);
            }
        }
        
        public static string NumberAbsentPassengersReturn {
            get {
                return ResourceManager.GetString("NumberAbsentPassengersReturn", resourceCulture);
            }
        }
        
        public static string NumberPassengersOutbound {
            get {
                return ResourceManager.GetString("NumberPassengersOutbound", resourceCulture);
            }
        }
        
        public static string NumberPassengersReturn {
            get {
                return ResourceManager.GetString("NumberPassengersReturn", resourceCulture);
            }
        }
        
        public static string Origin {
            get {
                return ResourceManager.GetString("Origin", resourceCulture);
            }
        }
        
        public static string PaidInvoice {
            get {
                return ResourceManager.GetString("PaidInvoice", resourceCulture);
            }
        }
        
        public static string ParentOrganizationName {
            get {
                return ResourceManager.GetString("ParentOrganizationName", resourceCulture);
            }
        }
        
        public static string ParkingAddress {
            get {
                return ResourceManager.GetString("ParkingAddress", resourceCulture);
            }
        }
        
        public static string ParkingCity {
            get {
                return ResourceManager.GetString("ParkingCity", resourceCulture);
            }
        }
        
        public static string ParkingName {
            get {
                return ResourceManager.GetString("ParkingName", resourceCulture);
            }
        }
        
        public static string ParkingPostalCode {
            get {
                return ResourceManager.GetString("ParkingPostalCode", resourceCulture);
            }
        }

        public static string  PersonFullName {
            get {
                return ResourceManager.GetString("PersonFullName", resourceCulture);
            }
        }

        public static string  PersonId {
            get {
                return ResourceManager.GetString("PersonId", resourceCulture);
            }
        }
        
        public static string  PlaceNumber {
            get {
                return ResourceManager.GetString("PlaceNumber", resourceCulture);
            }
        }
        
        public static string  Price {
            get {
                return ResourceManager.GetString("Price", resourceCulture);
            }
        }
        
        public static string  PriceHour {
            get {
                return ResourceManager.GetString("PriceHour", resourceCulture);
            }
        }
        
        public static string  PriceKilometer {
            get {
                return ResourceManager.GetString("PriceKilometer", resourceCulture);
            }
        }
        
        public static string  RateTypeName {
            get {
                return ResourceManager.GetString("RateTypeName", resourceCulture);
            }
        }
        
        public static string  Recurrence {
            get {
                return ResourceManager.GetString("Recurrence", resourceCulture);
            }
        }
        
        public static string  StartDistance {
            get {
                return ResourceManager.GetString("StartDistance", resourceCulture);
            }
        }
        
        public static string  StartKilometer {
            get {
                return ResourceManager.GetString("StartKilometer", resourceCulture);
            }
        }
        
        public static string  System {
            get {
                return ResourceManager.GetString("System", resourceCulture);
            }
        }
        
        public static string  TheoreticalEndDateLocal {
            get {
                return ResourceManager.GetString("TheoreticalEndDateLocal", resourceCulture);
            }
        }
        
        public static string  TheoreticalStartDateLocal {
            get {
                return ResourceManager.GetString("TheoreticalStartDateLocal", resourceCulture);
            }
        }
        
        public static string True {
            get {
                return ResourceManager.GetString("True", resourceCulture);
            }
        }
        
        public static string  UnconnectedVehicle {
            get {
                return ResourceManager.GetString("UnconnectedVehicle", resourceCulture);
            }
        }
        
        public static string  UnpaidInvoice {
            get {
                return ResourceManager.GetString("UnpaidInvoice", resourceCulture);
            }
        }
        
        public static string  VehicleBrand {
            get {
                return ResourceManager.GetString("VehicleBrand", resourceCulture);
            }
        }
        
        public static string  VehicleFuelType {
            get {
                return ResourceManager.GetString("VehicleFuelType", resourceCulture);
            }
        }
        
        public static string  VehicleModelName {
            get {
                return ResourceManager.GetString("VehicleModelName", resourceCulture);
            }
        }
        
        public static string  VehicleRegistrationNumber {
            get {
                return ResourceManager.GetString("VehicleRegistrationNumber", resourceCulture);
            }
        }
        
        public static string  VehicleSeats {
            get {
                return ResourceManager.GetString("VehicleSeats", resourceCulture);
            }
        }
        
        public static string  VehicleTrunkCapacity {
            get {
                return ResourceManager.GetString("VehicleTrunkCapacity", resourceCulture);
            }
        }
        
        public static string  WebAdministration {
            get {
                return ResourceManager.GetString("WebAdministration", resourceCulture);
            }
        }
    }
}
