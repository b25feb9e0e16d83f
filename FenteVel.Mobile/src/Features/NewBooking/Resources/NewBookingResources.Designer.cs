namespace FenteVel.Mobile.Features.NewBooking.Resources {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis relancez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class NewBookingResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal NewBookingResources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.Mobile.Features.NewBooking.Resources.NewBookingResources", typeof(NewBookingResources).Assembly);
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
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nouvelle réservation.
        /// </summary>
        public static string NewBookingTitle {
            get {
                return ResourceManager.GetString("NewBookingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Départ et destination.
        /// </summary>
        public static string LocationSelection_Title {
            get {
                return ResourceManager.GetString("LocationSelection_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Départ.
        /// </summary>
        public static string LocationSelection_StartLocation {
            get {
                return ResourceManager.GetString("LocationSelection_StartLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réservation.
        /// </summary>
        public static string NewBookingForm_Title {
            get {
                return ResourceManager.GetString("NewBookingForm_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Professionnel.
        /// </summary>
        public static string NewBookingForm_Professional {
            get {
                return ResourceManager.GetString("NewBookingForm_Professional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Personnel.
        /// </summary>
        public static string NewBookingForm_Personal {
            get {
                return ResourceManager.GetString("NewBookingForm_Personal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Choisir un contrat.
        /// </summary>
        public static string NewBookingForm_Contract {
            get {
                return ResourceManager.GetString("NewBookingForm_Contract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Temporalité.
        /// </summary>
        public static string NewBookingForm_RateType {
            get {
                return ResourceManager.GetString("NewBookingForm_RateType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kilomètres.
        /// </summary>
        public static string NewBookingForm_Km {
            get {
                return ResourceManager.GetString("NewBookingForm_Km", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à En cliquant sur « &amp;quot;continuer&amp;quot; » vous acceptez que certaines des informations afin de vous répondre localement soient conservés offline. 
        ///
        ///Cela n&apos ...
        /// </summary>
        public static string NewBookingForm_UpdateBooking_PopinDescription {
            get {
                return ResourceManager.GetString("NewBookingForm_UpdateBooking_PopinDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmer.
        /// </summary>
        public static string NewBookingForm_UpdateBooking_PopinConfirm {
            get {
                return ResourceManager.GetString("NewBookingForm_UpdateBooking_PopinConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Annuler.
        /// </summary>
        public static string NewBookingForm_UpdateBooking_PopinCancel {
            get {
                return ResourceManager.GetString("NewBookingForm_UpdateBooking_PopinCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rechercher un véhicule.
        /// </summary>
        public static string SearchVehicles_Title {
            get {
                return ResourceManager.GetString("SearchVehicles_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Recherche en cours, veuillez patienter.
        /// </summary>
        public static string SearchVehicles_PleaseWait {
            get {
                return ResourceManager.GetString("SearchVehicles_PleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Choisir un véhicule.
        /// </summary>
        public static string VehicleSelection_Title {
            get {
                return ResourceManager.GetString("VehicleSelection_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Départ.
        /// </summary>
        public static string VehicleSelection_StartDate {
            get {
                return ResourceManager.GetString("VehicleSelection_StartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Retour.
        /// </summary>
        public static string VehicleSelection_EndDate {
            get {
                return ResourceManager.GetString("VehicleSelection_EndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à place.
        /// </summary>
        public static string Vehicle_SinglePlace {
            get {
                return ResourceManager.GetString("Vehicle_SinglePlace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à places.
        /// </summary>
        public static string Vehicle_Places {
            get {
                return ResourceManager.GetString("Vehicle_Places", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réservation.
        /// </summary>
        public static string VehicleDetail_Booking {
            get {
                return ResourceManager.GetString("VehicleDetail_Booking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le.
        /// </summary>
        public static string VehicleDetail_On {
            get {
                return ResourceManager.GetString("VehicleDetail_On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Du.
        /// </summary>
        public static string VehicleDetail_From {
            get {
                return ResourceManager.GetString("VehicleDetail_From", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Au.
        /// </summary>
        public static string VehicleDetail_To {
            get {
                return ResourceManager.GetString("VehicleDetail_To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Description du véhicule.
        /// </summary>
        public static string VehicleDetail_Description {
            get {
                return ResourceManager.GetString("VehicleDetail_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ce véhicule ne possède pas de description.
        /// </summary>
        public static string VehicleDetail_NoDescription {
            get {
                return ResourceManager.GetString("VehicleDetail_NoDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ce véhicule ne possède pas d&apos;option.
        /// </summary>
        public static string VehicleDetail_NoOption {
            get {
                return ResourceManager.GetString("VehicleDetail_NoOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Récapitulatif de votre réservation.
        /// </summary>
        public static string ConfirmBooking_Title {
            get {
                return ResourceManager.GetString("ConfirmBooking_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez vérifier la validité de votre permis de conduire car selon la durée de la réservation, celui-ci doit être valide jusqu&apos;à la fin de la réservation..
        /// </summary>
        public static string ConfirmBooking_DriverLicenseValidity {
            get {
                return ResourceManager.GetString("ConfirmBooking_DriverLicenseValidity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Motif de votre réservation.
        /// </summary>
        public static string ConfirmBooking_Reason {
            get {
                return ResourceManager.GetString("ConfirmBooking_Reason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Autonomie du véhicule.
        /// </summary>
        public static string ConfirmBooking_OkResponseTitle {
            get {
                return ResourceManager.GetString("ConfirmBooking_OkResponseTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nous avons bien pris connaissance de l&apos;autonomie restante de votre véhicule.
        /// </summary>
        public static string ConfirmBooking_OkResponseDescription {
            get {
                return ResourceManager.GetString("ConfirmBooking_OkResponseDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Si vous quittez cet écran maintenant votre réservation ne sera pas enregistrée.
        /// </summary>
        public static string CancelBooking_Description {
            get {
                return ResourceManager.GetString("CancelBooking_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Quitter.
        /// </summary>
        public static string CancelBooking_Confirmation {
            get {
                return ResourceManager.GetString("CancelBooking_Confirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Annuler.
        /// </summary>
        public static string CancelBooking_Cancel {
            get {
                return ResourceManager.GetString("CancelBooking_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une réservation sur ce véhicule a déjà lieu aux dates recherchés. La réservation n&apos;aboutira pas car cet état sera déjà présent.
        /// </summary>
        public static string UnconnectedVehicleAlertText {
            get {
                return ResourceManager.GetString("UnconnectedVehicleAlertText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Accéder aux critères de recherche avancée.
        /// </summary>
        public static string NewBookingForm_MoreCriteria {
            get {
                return ResourceManager.GetString("NewBookingForm_MoreCriteria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Indifférent.
        /// </summary>
        public static string NewBookingForm_Indifferent {
            get {
                return ResourceManager.GetString("NewBookingForm_Indifferent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nombre de passagers.
        /// </summary>
        public static string NewBookingForm_Passengers {
            get {
                return ResourceManager.GetString("NewBookingForm_Passengers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Espace de rangement.
        /// </summary>
        public static string NewBookingForm_TrunkSize {
            get {
                return ResourceManager.GetString("NewBookingForm_TrunkSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Catégorie de véhicule.
        /// </summary>
        public static string NewBookingForm_VehicleCategory {
            get {
                return ResourceManager.GetString("NewBookingForm_VehicleCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Toutes les catégories.
        /// </summary>
        public static string NewBookingForm_AllVehicleCategories {
            get {
                return ResourceManager.GetString("NewBookingForm_AllVehicleCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type du motif.
        /// </summary>
        public static string ConfirmBooking_ReasonType {
            get {
                return ResourceManager.GetString("ConfirmBooking_ReasonType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Votre commentaire.
        /// </summary>
        public static string ConfirmBooking_Comment {
            get {
                return ResourceManager.GetString("ConfirmBooking_Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pas de résultat pour vos dates.
        /// </summary>
        public static string NoResult_Title {
            get {
                return ResourceManager.GetString("NoResult_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Votre recherche n&apos;a aboutie à aucun résultat.
        ///
        ///Veuillez modifier vos dates de réservation.
        /// </summary>
        public static string NoResult_Description {
            get {
                return ResourceManager.GetString("NoResult_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nouvelle recherche.
        /// </summary>
        public static string NoResult_NewSearch {
            get {
                return ResourceManager.GetString("NoResult_NewSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Récapitulatif de votre réservation (%{price}€).
        /// </summary>
        public static string ConfirmBooking_Title_With_Price {
            get {
                return ResourceManager.GetString("ConfirmBooking_Title_With_Price", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélection du conducteur.
        /// </summary>
        public static string BookingDriverSelectionTitle
        {
            get {
                return ResourceManager.GetString("BookingDriverSelectionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Utilisateur.
        /// </summary>
        public static string DriverSelectionInputName
        {
            get {
                return ResourceManager.GetString("DriverSelectionInputName", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tap up! je serai en mesure de prouver mon identité avant le départ et de posséder le permis requis pour les trajets sélectionnés.
        /// </summary>
        public static string DriverLicenseConfirmationForBookingAssistant
        {
            get {
                return ResourceManager.GetString("DriverLicenseConfirmationForBookingAssistant", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Permis non renseigné.
        /// </summary>
        public static string MissingDriverLicenseErrorTitle
        {
            get {
                return ResourceManager.GetString("MissingDriverLicenseErrorTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assurez-vous d’avoir renseigné vos permis dans votre page de profil pour pouvoir réserver.
        /// </summary>
        public static string MissingDriverLicenseErrorMessage
        {
            get {
                return ResourceManager.GetString("MissingDriverLicenseErrorMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun contrat associé.
        /// </summary>
        public static string MissingContractErrorTitle
        {
            get {
                return ResourceManager.GetString("MissingContractErrorTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assurez-vous d’avoir demandé à votre admin l’ajout d’un contrat à votre compte afin de pouvoir faire une réservation professionnelle.
        /// </summary>
        public static string MissingContractError
        {
            get {
                return ResourceManager.GetString("MissingContractError", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pas de badge d’accès associé.
        /// </summary>
        public static string MissingBadgeErrorTitle
        {
            get {
                return ResourceManager.GetString("MissingBadgeErrorTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assurez-vous d’être en possession d’un badge afin de pouvoir faire une réservation.
        /// </summary>
        public static string MissingBadgeError
        {
            get {
                return ResourceManager.GetString("MissingBadgeError", resourceCulture);
            }
        }

        public static string ContractDoesNotEnableBookingDestination {
            get {
                return ResourceManager.GetString("ContractDoesNotEnableBookingDestination", resourceCulture);
            }
        }

        public static string Continue {
            get {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }

        public static string Leave {
            get {
                return ResourceManager.GetString("Leave", resourceCulture);
            }
        }

        public static string AtypicalDetection_Message {
            get {
                return ResourceManager.GetString("AtypicalDetection_Message", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Votre commentaire.
        /// </summary>
        public static string AtypicalDetection_Comment
        {
            get {
                return ResourceManager.GetString("AtypicalDetection_Comment", resourceCulture);
            }
        }

        public static string DestinationLocation {
            get {
                return ResourceManager.GetString("DestinationLocation", resourceCulture);
            }
        }

        public static string OpenToCarpooling {
            get {
                return ResourceManager.GetString("OpenToCarpooling", resourceCulture);
            }
        }
        
        public static string VehiclePlanning_Title
        {
            get {
                return ResourceManager.GetString("VehiclePlanning_Title", resourceCulture);
            }
        }
        public static string VehiclePlanning_NoAvailableVehicle
        {
            get {
                return ResourceManager.GetString("VehiclePlanning_NoAvailableVehicle", resourceCulture);
            }
        }
        public static string VehiclePlanning_ReservationsExist
        {
            get {
                return ResourceManager.GetString("VehiclePlanning_ReservationsExist", resourceCulture);
            }
        }
        public static string VehiclePlanning_Slot
        {
            get {
                return ResourceManager.GetString("VehiclePlanning_Slot", resourceCulture);
            }
        }
        public static string ExistingBookingSingle
        {
            get {
                return ResourceManager.GetString("ExistingBookingSingle", resourceCulture);
            }
        }
        public static string ExistingBookingCount
        {
            get {
                return ResourceManager.GetString("ExistingBookingCount", resourceCulture);
            }
        }
        public static string VehiclePlanning_ModifySearch
        {
            get {
                return ResourceManager.GetString("VehiclePlanning_ModifySearch", resourceCulture);
            }
        }
        public static string CreateAlertButtonText
        {
            get {
                return ResourceManager.GetString("CreateAlertButtonText", resourceCulture);
            }
        }
        public static string CreateVehiclePlanningAlertPopupTitle
        {
            get {
                return ResourceManager.GetString("CreateVehiclePlanningAlertPopupTitle", resourceCulture);
            }
        }
        public static string CreateVehiclePlanningAlertText
        {
            get {
                return ResourceManager.GetString("CreateVehiclePlanningAlertText", resourceCulture);
            }
        }
        public static string CreateVehiclePlanningAlertValidateText
        {
            get {
                return ResourceManager.GetString("CreateVehiclePlanningAlertValidateText", resourceCulture);
            }
        }
        public static string CreateVehiclePlanningAlertSuccessMessage
        {
            get {
                return ResourceManager.GetString("CreateVehiclePlanningAlertSuccessMessage", resourceCulture);
            }
        }
        public static string ParkingSearchEntryPlaceholder {
            get {
                return ResourceManager.GetString("ParkingSearchEntryPlaceholder", resourceCulture);
            }
        }
        public static string LocationCannotBeDepartureParkingAlert
        {
            get {
                return ResourceManager.GetString("LocationCannotBeDepartureParkingAlert", resourceCulture);
            }
        }
        public static string VehiclePlanning_ChargingConflictInformation
        {
            get {
                return ResourceManager.GetString("VehiclePlanning_ChargingConflictInformation", resourceCulture);
            }
        }
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modifier la date de retour.
        /// </summary>
        public static string ReturnDate_Instruction {
            get {
                return ResourceManager.GetString("ReturnDate_Instruction", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Considérez cette réservation comme provisoire.
        /// </summary>
        public static string ReturnDate_InstructionDescription {
            get {
                return ResourceManager.GetString("ReturnDate_InstructionDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Retrait.
        /// </summary>
        public static string Withdrawal {
            get {
                return ResourceManager.GetString("Withdrawal", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Retour.
        /// </summary>
        public static string Return {
            get {
                return ResourceManager.GetString("Return", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Retournement.
        /// </summary>
        public static string Returning {
            get {
                return ResourceManager.GetString("Returning", resourceCulture);
            }
        }
        public static string BookingTimeSlotLegend
        {
            get {
                return ResourceManager.GetString("BookingTimeSlotLegend", resourceCulture);
            }
        }
        public static string ChargeTimeSlotLegend
        {
            get {
                return ResourceManager.GetString("ChargeTimeSlotLegend", resourceCulture);
            }
        }
        public static string Before
        {
            get {
                return ResourceManager.GetString("Before", resourceCulture);
            }
        }
        public static string After
        {
            get {
                return ResourceManager.GetString("After", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Autonomie du véhicule.
        /// </summary>
        public static string AutonomyConfirmation
        {
            get {
                return ResourceManager.GetString("AutonomyConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Attention, pour ce véhicule (%{license_plate}), vous devez pouvoir détenir un permis de conduire valide.
        /// </summary>
        public static string ConfirmBookingLicenseFreeText
        {
            get {
                return ResourceManager.GetString("ConfirmBookingLicenseFreeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Attention, pour ce véhicule (%{license_plate}), le proche doit être en mesure de détenir un permis de conduire valide.
        /// </summary>
        public static string ConfirmAssistedBookingLicenseFreeText
        {
            get {
                return ResourceManager.GetString("ConfirmAssistedBookingLicenseFreeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Attention, pour ce véhicule (%{license_plate}), vous devez pouvoir détenir un permis de conduire valide (AM , A1 ou A2).
        /// </summary>
        public static string ConfirmBicycleOrScooterBookingText
        {
            get {
                return ResourceManager.GetString("ConfirmBicycleOrScooterBookingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Attention, pour ce véhicule (%{license_plate}), le proche doit être en mesure de détenir un permis de conduire valide (AM , A1 ou A2).
        /// </summary>
        public static string ConfirmBicycleOrScooterAssistedBookingText
        {
            get {
                return ResourceManager.GetString("ConfirmBicycleOrScooterAssistedBookingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à En réservant ce véhicule (&lt;b&gt;%{license_plate}&lt;/b&gt;) vous devez pouvoir attester être conducteur ou mot-3passager en possession des documents nécessaires.
        /// </summary>
        public static string GenericBookingConfirmationText
        {
            get {
                return ResourceManager.GetString("GenericBookingConfirmationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à En réservant ce véhicule (&lt;b&gt;%{license_plate}&lt;/b&gt;) le proche doit être en mesure d&apos;attester être conducteur ou mot-3passager en possession des documents nécessaires.
        /// </summary>
        public static string GenericAssistedBookingText
        {
            get {
                return ResourceManager.GetString("GenericAssistedBookingText", resourceCulture);
            }
        }
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cette réservation est atypique. Elle devra être approuvée par votre manager.
        /// </summary>
        public static string AtypicalBookingSubmittedToManagerValidation
        {
            get {
                return ResourceManager.GetString("AtypicalBookingSubmittedToManagerValidation", resourceCulture);
            }
        }
        public static string EstimatedArrival
        {
            get {
                return ResourceManager.GetString("EstimatedArrival", resourceCulture);
            }
        }
        public static string LocationSelection_EmptyDestinationWarning_Title
        {
            get {
                return ResourceManager.GetString("LocationSelection_EmptyDestinationWarning_Title", resourceCulture);
            }
        }
        public static string LocationSelection_EmptyDestinationWarning_Description
        {
            get {
                return ResourceManager.GetString("LocationSelection_EmptyDestinationWarning_Description", resourceCulture);
            }
        }
        public static string LocationSelection_EmptyDestinationWarning_ValidationText
        {
            get {
                return ResourceManager.GetString("LocationSelection_EmptyDestinationWarning_ValidationText", resourceCulture);
            }
        }
        public static string LocationSelection_EmptyDestinationWarning_CancelText
        {
            get {
                return ResourceManager.GetString("LocationSelection_EmptyDestinationWarning_CancelText", resourceCulture);
            }
        }
        public static string LocationSelection_EmptyDestinationWarning_IsUnderstoodMessage
        {
            get {
                return ResourceManager.GetString("LocationSelection_EmptyDestinationWarning_IsUnderstoodMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Choisissez vos préférences de partage de réservation.
        /// </summary>
        public static string CarpoolingOptions_Title
        {
            get {
                return ResourceManager.GetString("CarpoolingOptions_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Libres au départ | Libres tout le trajet | Personnes en co-voiturage | Vos réservations restent indépendantes.
        /// </summary>
        public static string CarpoolingOption_Description
        {
            get {
                return ResourceManager.GetString("CarpoolingOption_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date de retour choisie.
        /// </summary>
        public static string CarpoolingOptions_ScheduledReturnDate
        {
            get {
                return ResourceManager.GetString("CarpoolingOptions_ScheduledReturnDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La date et l&apos;heure de votre retour peut être modifiée ultérieurement &lt;b&gt;depuis le menu &quot;mes réservations&quot;&lt;/b&gt;.
        /// </summary>
        public static string CarpoolingOption_ReturnDateDescription
        {
            get {
                return ResourceManager.GetString("CarpoolingOption_ReturnDateDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Permis non associé.
        /// </summary>
        public static string MissingDriverLicenseDigitalCopy
        {
            get {
                return ResourceManager.GetString("MissingDriverLicenseDigitalCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun permis numérique trouvé ! Pour effectuer cette réservation, vous devez avoir associé un permis numérique. Pour ce faire, cliquez sur &quot;Ajouter permis numérique&quot; pour associer votre permis.
        /// </summary>
        public static string DriverLicenseLimitationErrorTitle
        {
            get {
                return ResourceManager.GetString("DriverLicenseLimitationErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à %{licenses} est nécessaire pour certaines catégories de véhicule, veuillez activer la copie numérique de ce type de permis.
        /// </summary>
        public static string DriverLicenseLimitationErrorMessage
        {
            get {
                return ResourceManager.GetString("DriverLicenseLimitationErrorMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ajouter permis numérique.
        /// </summary>
        public static string AddDriverLicenseDigitalCopy
        {
            get {
                return ResourceManager.GetString("AddDriverLicenseDigitalCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à J&apos;ai compris.
        /// </summary>
        public static string CarpoolingPreferencesPopup_ConfirmButton
        {
            get {
                return ResourceManager.GetString("CarpoolingPreferencesPopup_ConfirmButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Libres (bis).
        /// </summary>
        public static string CarpoolingPreferencesPopup_Title
        {
            get {
                return ResourceManager.GetString("CarpoolingPreferencesPopup_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ce qu&apos;il faut savoir sur le partage de réservations 👍.
        /// </summary>
        public static string CarpoolingPreferencesPopup_Description
        {
            get {
                return ResourceManager.GetString("CarpoolingPreferencesPopup_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le principe en détail iciest très simple.
        /// </summary>
        public static string CarpoolingPreferencesPopup_DescriptionLink
        {
            get {
                return ResourceManager.GetString("CarpoolingPreferencesPopup_DescriptionLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Co-voiturage en 1-clic !.
        /// </summary>
        public static string SearchVehicles_SuggestCarpooling_Title
        {
            get {
                return ResourceManager.GetString("SearchVehicles_SuggestCarpooling_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Non, merci.
        /// </summary>
        public static string SearchVehicles_SuggestCarpooling_CancelText
        {
            get {
                return ResourceManager.GetString("SearchVehicles_SuggestCarpooling_CancelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Oui, je continue.
        /// </summary>
        public static string SearchVehicles_SuggestCarpooling_ValidateText
        {
            get {
                return ResourceManager.GetString("SearchVehicles_SuggestCarpooling_ValidateText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Choisissez cette option pour faire du co-voiturage au cours de votre réservation : prévenez votre équipe des arrêts non prévus et encouragez vos collègues à en faire autant 👍.
        /// </summary>
        public static string SearchVehicles_SuggestCarpooling_Description
        {
            get {
                return ResourceManager.GetString("SearchVehicles_SuggestCarpooling_Description", resourceCulture);
            }
        }

	    /// <summary>
	    ///   Looks up a localized string similar to Demander une alternative.
	    /// </summary>
	    public static string AlernativeSolutionButtonText {
		    get {
			    return ResourceManager.GetString("AlernativeSolutionButtonText", resourceCulture);
		    }
	    }

	    /// <summary>
	    ///   Looks up a localized string similar to Ce véhicule n&apos;est pas disponible pour la période demandée. Souhaitez-vous demander une option alternative à votre plan de mobilité afin de libérer un véhicule sous quelques heures ?.
	    /// </summary>
	    public static string SendAlternativeOptionRequestModalText {
		    get {
			    return ResourceManager.GetString("SendAlternativeOptionRequestModalText", resourceCulture);
		    }
	    }

	    /// <summary>
	    ///   Looks up a localized string similar to En savoir plus.
	    /// </summary>
	    public static string SendAlternativeOptionRequestModalButtonText {
		    get {
			    return ResourceManager.GetString("SendAlternativeOptionRequestModalButtonText", resourceCulture);
		    }
	    }

	    /// <summary>
	    ///   Looks up a localized string similar to Demande d&apos;alternative.
	    /// </summary>
	    public static string SendAlternativeOptionRequestModalTitle {
		    get {
			    return ResourceManager.GetString("SendAlternativeOptionRequestModalTitle", resourceCulture);
		    }
	    }

	    /// <summary>
	    ///   Looks up a localized string similar to Votre demande a bien été transmise.
	    /// </summary>
	    public static string SendAlternativeOptionRequestSuccessMessage {
		    get {
			    return ResourceManager.GetString("SendAlternativeOptionRequestSuccessMessage", resourceCulture);
		    }
	    }

	    /// <summary>
	    ///   Looks up a localized string similar to Votre destination est requise.
	    /// </summary>
	    public static string DestinationMandatoryErrorMessage
	    {
		    get {
			    return ResourceManager.GetString("DestinationMandatoryErrorMessage", resourceCulture);
		    }
	    }
	    
	    /// <summary>
	    ///   Looks up a localized string similar to &lt;strong&gt;Véhicule e-colibri à votre disposition&lt;/strong&gt; — Réservez en quelques secondes.
	    /// </summary>
	    public static string RestrictedContract_Label
	    {
		    get {
			    return ResourceManager.GetString("RestrictedContract_Label", resourceCulture);
		    }
	    }
    }
}
