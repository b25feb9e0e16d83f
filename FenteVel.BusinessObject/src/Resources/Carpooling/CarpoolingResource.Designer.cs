namespace FenteVel.BusinessObject.Resources.Carpooling {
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
    public class CarpoolingResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CarpoolingResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Carpooling.CarpoolingResource", typeof(CarpoolingResource).Assembly);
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

        public static string  Absent {
            get {
                return ResourceManager.GetString("Absent", resourceCulture);
            }
        }

        public static string  AbsentPassengerModal_Text {
            get {
                return ResourceManager.GetString("AbsentPassengerModal_Text", resourceCulture);
            }
        }
        
        public static string  AbsentPassengerModal_Title {
            get {
                return ResourceManager.GetString("AbsentPassengerModal_Title", resourceCulture);
            }
        }

        public static string  AcceptButton_Label {
            get {
                return ResourceManager.GetString("AcceptButton_Label", resourceCulture);
            }
        }
        
        public static string  AddButton_Label {
            get {
                return ResourceManager.GetString("AddButton_Label", resourceCulture);
            }
        }
        
        public static string  AddPassenger_email_placeholder {
            get {
                return ResourceManager.GetString("AddPassenger_email_placeholder", resourceCulture);
            }
        }
        
        public static string  AddPassenger_Error {
            get {
                return ResourceManager.GetString("AddPassenger_Error", resourceCulture);
            }
        }
        
        public static string  AddPassenger_Label {
            get {
                return ResourceManager.GetString("AddPassenger_Label", resourceCulture);
            }
        }

        public static string  AlreadySeats {
            get {
                return ResourceManager.GetString("AlreadySeats", resourceCulture);
            }
        }

        public static string  Arrival_Display {
            get {
                return ResourceManager.GetString("Arrival_Display", resourceCulture);
            }
        }

        public static string  BookingNotAvailable {
            get {
                return ResourceManager.GetString("BookingNotAvailable", resourceCulture);
            }
        }

        public static string  BookingStatus_Display {
            get {
                return ResourceManager.GetString("BookingStatus_Display", resourceCulture);
            }
        }
        
        public static string  CancelButton_Label {
            get {
                return ResourceManager.GetString("CancelButton_Label", resourceCulture);
            }
        }
        
        public static string  CancelPassenger_Error {
            get {
                return ResourceManager.GetString("CancelPassenger_Error", resourceCulture);
            }
        }
        
        public static string  CancelPassenger_Unauthorized {
            get {
                return ResourceManager.GetString("CancelPassenger_Unauthorized", resourceCulture);
            }
        }
        
        public static string  CancelPassengerStatus_Error {
            get {
                return ResourceManager.GetString("CancelPassengerStatus_Error", resourceCulture);
            }
        }
        
        public static string  CommentSubscriber_Display {
            get {
                return ResourceManager.GetString("CommentSubscriber_Display", resourceCulture);
            }
        }
        
        public static string  ConfirmAbsences {
            get {
                return ResourceManager.GetString("ConfirmAbsences", resourceCulture);
            }
        }
        
        public static string  Creator_Display {
            get {
                return ResourceManager.GetString("Creator_Display", resourceCulture);
            }
        }
        
        public static string  DailyCarpooling {
            get {
                return ResourceManager.GetString("DailyCarpooling", resourceCulture);
            }
        }
        
        public static string  DepartingFrom {
            get {
                return ResourceManager.GetString("DepartingFrom", resourceCulture);
            }
        }
        
        public static string  Departure_Display {
            get {
                return ResourceManager.GetString("Departure_Display", resourceCulture);
            }
        }
        
        public static string  DestinationParking_Display {
            get {
                return ResourceManager.GetString("DestinationParking_Display", resourceCulture);
            }
        }
        
        public static string  DestinationParking_Required {
            get {
                return ResourceManager.GetString("DestinationParking_Required", resourceCulture);
            }
        }

        public static string  Driver_Unauthorized {
            get {
                return ResourceManager.GetString("Driver_Unauthorized", resourceCulture);
            }
        }

        public static string  Email_Display {
            get {
                return ResourceManager.GetString("Email_Display", resourceCulture);
            }
        }
        
        public static string  EmailDriver_Error {
            get {
                return ResourceManager.GetString("EmailDriver_Error", resourceCulture);
            }
        }
        
        public static string  EmailFormat_Error {
            get {
                return ResourceManager.GetString("EmailFormat_Error", resourceCulture);
            }
        }
        
        public static string  EmailsNotDifferents_Error {
            get {
                return ResourceManager.GetString("EmailsNotDifferents_Error", resourceCulture);
            }
        }

        public static string  ManageRequest_Label {
            get {
                return ResourceManager.GetString("ManageRequest_Label", resourceCulture);
            }
        }

        public static string  NoStartParkingNear {
            get {
                return ResourceManager.GetString("NoStartParkingNear", resourceCulture);
            }
        }
        
        public static string  NumberPlaces_Display {
            get {
                return ResourceManager.GetString("NumberPlaces_Display", resourceCulture);
            }
        }
        
        public static string  OnlyDriverAuthorised {
            get {
                return ResourceManager.GetString("OnlyDriverAuthorised", resourceCulture);
            }
        }
        
        public static string  Outbound_Error {
            get {
                return ResourceManager.GetString("Outbound_Error", resourceCulture);
            }
        }
        
        public static string  OutboundReturn_Error {
            get {
                return ResourceManager.GetString("OutboundReturn_Error", resourceCulture);
            }
        }
        
        public static string  Parkings_ErrorNotDifferent {
            get {
                return ResourceManager.GetString("Parkings_ErrorNotDifferent", resourceCulture);
            }
        }

        public static string  Passenger_Unauthorized {
            get {
                return ResourceManager.GetString("Passenger_Unauthorized", resourceCulture);
            }
        }
        
        public static string  PassengerBookingStatus_Error {
            get {
                return ResourceManager.GetString("PassengerBookingStatus_Error", resourceCulture);
            }
        }
        
        public static string  PassengerName {
            get {
                return ResourceManager.GetString("PassengerName", resourceCulture);
            }
        }
        
        public static string  PassengerSeats_Error {
            get {
                return ResourceManager.GetString("PassengerSeats_Error", resourceCulture);
            }
        }
        
        public static string  PassengerToAssist_Unauthorized {
            get {
                return ResourceManager.GetString("PassengerToAssist_Unauthorized", resourceCulture);
            }
        }
        
        public static string  PassengerTripType_Unauthorized {
            get {
                return ResourceManager.GetString("PassengerTripType_Unauthorized", resourceCulture);
            }
        }

        public static string  RefuseButton_Label {
            get {
                return ResourceManager.GetString("RefuseButton_Label", resourceCulture);
            }
        }

        public static string  RequestCarpoolingPending {
            get {
                return ResourceManager.GetString("RequestCarpoolingPending", resourceCulture);
            }
        }

        public static string  Return_Error {
            get {
                return ResourceManager.GetString("Return_Error", resourceCulture);
            }
        }

        public static string  ReturnTrip {
            get {
                return ResourceManager.GetString("ReturnTrip", resourceCulture);
            }
        }
        
        public static string  RideSharingArea_Error {
            get {
                return ResourceManager.GetString("RideSharingArea_Error", resourceCulture);
            }
        }
        
        public static string  SeatMax_Error {
            get {
                return ResourceManager.GetString("SeatMax_Error", resourceCulture);
            }
        }
        
        public static string  SeatMin_Error {
            get {
                return ResourceManager.GetString("SeatMin_Error", resourceCulture);
            }
        }
        
        public static string  Seats_Display {
            get {
                return ResourceManager.GetString("Seats_Display", resourceCulture);
            }
        }
        
        public static string  Seats_Error {
            get {
                return ResourceManager.GetString("Seats_Error", resourceCulture);
            }
        }
        
        public static string  Seats_Required {
            get {
                return ResourceManager.GetString("Seats_Required", resourceCulture);
            }
        }
        
        public static string  SeeAllCarpools {
            get {
                return ResourceManager.GetString("SeeAllCarpools", resourceCulture);
            }
        }
        
        public static string  StartDate_Display {
            get {
                return ResourceManager.GetString("StartDate_Display", resourceCulture);
            }
        }
        
        public static string  StartDate_Required {
            get {
                return ResourceManager.GetString("StartDate_Required", resourceCulture);
            }
        }
        
        public static string  StartParking_Display {
            get {
                return ResourceManager.GetString("StartParking_Display", resourceCulture);
            }
        }
        
        public static string  StartParking_Required {
            get {
                return ResourceManager.GetString("StartParking_Required", resourceCulture);
            }
        }
        
        public static string  Status_Display {
            get {
                return ResourceManager.GetString("Status_Display", resourceCulture);
            }
        }
        
        public static string  TechnicalError {
            get {
                return ResourceManager.GetString("TechnicalError", resourceCulture);
            }
        }

        public static string  ThinkCarpooling {
            get {
                return ResourceManager.GetString("ThinkCarpooling", resourceCulture);
            }
        }

        public static string  TripType_Display {
            get {
                return ResourceManager.GetString("TripType_Display", resourceCulture);
            }
        }
        
        public static string  UpdateButton_Label {
            get {
                return ResourceManager.GetString("UpdateButton_Label", resourceCulture);
            }
        }
    }
}
