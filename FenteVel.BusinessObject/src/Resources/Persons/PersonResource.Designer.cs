namespace FenteVel.BusinessObject.Resources.Persons {
    using System;
    
    
    /// <summary>
    ///   <para>Chaines de caractères liées aux utilisateurs.</para>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class PersonResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PersonResource() {
        }
        
        /// <summary>
        ///   Retourne une instance de ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Persons.PersonResource", typeof(PersonResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Demande de co-voiturage acceptée automatiquement.
        /// </summary>
        public static string AcceptedAutomaticallyCarpoolersRequest_Display {
            get {
                return ResourceManager.GetString("AcceptedAutomaticallyCarpoolersRequest_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Conditions d&apos;Utilisations acceptées.
        /// </summary>
        public static string AcceptedTermsOfServices_Display {
            get {
                return ResourceManager.GetString("AcceptedTermsOfServices_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compte confirmé - Non.
        /// </summary>
        public static string AccountConfirmed_False_Display {
            get {
                return ResourceManager.GetString("AccountConfirmed_False_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Eco-conduite active.
        /// </summary>
        public static string ActiveEcoDriving_Display {
            get {
                return ResourceManager.GetString("ActiveEcoDriving_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Notifications actives.
        /// </summary>
        public static string ActiveNotifications_Display {
            get {
                return ResourceManager.GetString("ActiveNotifications_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Centre d&apos;activités.
        /// </summary>
        public static string ActivityCenter_Display {
            get {
                return ResourceManager.GetString("ActivityCenter_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le centre d&apos;activités contient des caractères invalides.
        /// </summary>
        public static string ActivityCenter_Error {
            get {
                return ResourceManager.GetString("ActivityCenter_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le centre d&apos;activités doit comporter au maximum {1} caractères.
        /// </summary>
        public static string ActivityCenter_Length {
            get {
                return ResourceManager.GetString("ActivityCenter_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La saisie du centre d&apos;activités est obligatoire.
        /// </summary>
        public static string ActivityCenter_Required {
            get {
                return ResourceManager.GetString("ActivityCenter_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Complément de centre d&apos;activités.
        /// </summary>
        public static string ActivityCenterComplement_Display {
            get {
                return ResourceManager.GetString("ActivityCenterComplement_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le complément de centre d&apos;activités doit comporter au maximum {1} caractères.
        /// </summary>
        public static string ActivityCenterComplement_Length {
            get {
                return ResourceManager.GetString("ActivityCenterComplement_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Navette de suivi.
        /// </summary>
        public static string AnomalyManage_Display {
            get {
                return ResourceManager.GetString("AnomalyManage_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous devez sélectionner 2 zones différentes.
        /// </summary>
        public static string Areas_NotDifferent {
            get {
                return ResourceManager.GetString("Areas_NotDifferent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les zones doivent toutes les deux appartenir à la même organisation.
        /// </summary>
        public static string Areas_NotSameOrganization {
            get {
                return ResourceManager.GetString("Areas_NotSameOrganization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for AutomaticExportBadges.
        /// </summary>
        public static string AutomaticExportBadges {
            get {
                return ResourceManager.GetString("AutomaticExportBadges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Badges.
        /// </summary>
        public static string Badges_Display {
            get {
                return ResourceManager.GetString("Badges_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Public transportation stops near the departure address
        ///He can add a reserved place for :
        ///The disabled.
        ///Pregnant women.
        ///People accompanied by a child less than 7 years old..
        /// </summary>
        public static string BookingAssistant {
            get {
                return ResourceManager.GetString("BookingAssistant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Assistant de type réservation est à l&apos;écoute 24h/24h et 7j/7j.
        /// </summary>
        public static string BookingAssistant_Display {
            get {
                return ResourceManager.GetString("BookingAssistant_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La saisie du site du centre d&apos;appel est invalide.
        /// </summary>
        public static string CallCenterSite_Error {
            get {
                return ResourceManager.GetString("CallCenterSite_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pas de trajet alternatif (uniquement si le trajet initial est possible).
        /// </summary>
        public static string CarpoolingDetourTolerance_Level0 {
            get {
                return ResourceManager.GetString("CarpoolingDetourTolerance_Level0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0% à 25% (arrondi à 5 km) de détour possible.
        /// </summary>
        public static string CarpoolingDetourTolerance_Level1 {
            get {
                return ResourceManager.GetString("CarpoolingDetourTolerance_Level1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0% à 50% (arrondi à 10 km) de détour possible.
        /// </summary>
        public static string CarpoolingDetourTolerance_Level2 {
            get {
                return ResourceManager.GetString("CarpoolingDetourTolerance_Level2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Détour toléré sans limite liée à la distance vu comme un bonus!.
        /// </summary>
        public static string CarpoolingDetourTolerance_Level3 {
            get {
                return ResourceManager.GetString("CarpoolingDetourTolerance_Level3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Entreprise.
        /// </summary>
        public static string Company_Display {
            get {
                return ResourceManager.GetString("Company_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;entreprise doit comporter au maximum {1} caractères.
        /// </summary>
        public static string Company_Length {
            get {
                return ResourceManager.GetString("Company_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La saisie de l&apos;entreprise est obligatoire.
        /// </summary>
        public static string Company_Required {
            get {
                return ResourceManager.GetString("Company_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des contrats.
        /// </summary>
        public static string ContractManage_Display {
            get {
                return ResourceManager.GetString("ContractManage_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Créé par.
        /// </summary>
        public static string CreatedBy {
            get {
                return ResourceManager.GetString("CreatedBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date de création.
        /// </summary>
        public static string CreatedDate {
            get {
                return ResourceManager.GetString("CreatedDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date de création.
        /// </summary>
        public static string CreationDate {
            get {
                return ResourceManager.GetString("CreationDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Origine de création.
        /// </summary>
        public static string CreationOrigin {
            get {
                return ResourceManager.GetString("CreationOrigin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contrat par défaut.
        /// </summary>
        public static string DefaultContract_Display {
            get {
                return ResourceManager.GetString("DefaultContract_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La saisie du contrat par défaut est obligatoire.
        /// </summary>
        public static string DefaultContract_Required {
            get {
                return ResourceManager.GetString("DefaultContract_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le compte partagé ne pas être associé à un forfait et un abonnement.
        /// </summary>
        public static string DefaultContractAndParking_Error {
            get {
                return ResourceManager.GetString("DefaultContractAndParking_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom du contrat par défaut.
        /// </summary>
        public static string DefaultContractName_Display {
            get {
                return ResourceManager.GetString("DefaultContractName_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Employeur du contrat par défaut.
        /// </summary>
        public static string DefaultContractOrganization_Display {
            get {
                return ResourceManager.GetString("DefaultContractOrganization_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le contrat professionnel par défaut ne peut pas être spécifié.
        /// </summary>
        public static string DefaultContractProfessional_Error {
            get {
                return ResourceManager.GetString("DefaultContractProfessional_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Parking par défaut.
        /// </summary>
        public static string DefaultParking_Display {
            get {
                return ResourceManager.GetString("DefaultParking_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Le parking par défaut est obligatoire.
        /// </summary>
        public static string DefaultParking_Required {
            get {
                return ResourceManager.GetString("DefaultParking_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Plus le détour sera élevé plus les chances que vous recevez une réponse positive sur vos demandes de covoiturage seront élevées.
        ///En revanche, votre trajet sera allongé ce qui vous fera consommer plus d&apos;énergie.
        ///Par défaut, le niveau aucun est activé.
        /// </summary>
        public static string DetourTolerance_Information {
            get {
                return ResourceManager.GetString("DetourTolerance_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Détour toléré pour les sociétaires.
        /// </summary>
        public static string DetourTolerance_Title {
            get {
                return ResourceManager.GetString("DetourTolerance_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Eco-conduite active.
        /// </summary>
        public static string EcoDrivingEnabled_Display {
            get {
                return ResourceManager.GetString("EcoDrivingEnabled_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Score d&apos;éco-conduite.
        /// </summary>
        public static string EcoDrivingScore_Display {
            get {
                return ResourceManager.GetString("EcoDrivingScore_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Véhicule eFleet.
        /// </summary>
        public static string EfleetVehicle_Display {
            get {
                return ResourceManager.GetString("EfleetVehicle_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Adresse e-mail.
        /// </summary>
        public static string Email_Display {
            get {
                return ResourceManager.GetString("Email_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mettre à jour mon adresse e-mail.
        /// </summary>
        public static string Email_Edit {
            get {
                return ResourceManager.GetString("Email_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le format de l&apos;adresse mail est invalide.
        /// </summary>
        public static string Email_Format {
            get {
                return ResourceManager.GetString("Email_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La saisie de l&apos;adresse e-mail est obligatoire.
        /// </summary>
        public static string Email_Required {
            get {
                return ResourceManager.GetString("Email_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous n&apos;avez pas le droit d&apos;enregistrer une personne de type centre d&apos;appel pour ce domaine d&apos;adresse e-mail.
        /// </summary>
        public static string EmailSuffix_CallCenter_Error {
            get {
                return ResourceManager.GetString("EmailSuffix_CallCenter_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous n&apos;avez pas le droit d&apos;enregistrer une personne de type gast. pour ce domaine d&apos;adresse e-mail.
        /// </summary>
        public static string EmailSuffix_Manager_Error {
            get {
                return ResourceManager.GetString("EmailSuffix_Manager_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous n&apos;avez pas le droit d&apos;enregistrer une personne de type adhérent pour ce domaine d&apos;adresse e-mail.
        /// </summary>
        public static string EmailSuffix_Subscriber_Error {
            get {
                return ResourceManager.GetString("EmailSuffix_Subscriber_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous n&apos;avez pas le droit d&apos;enregistrer une personne de type admin. pour ce domaine d&apos;adresse e-mail.
        /// </summary>
        public static string EmailSuffix_Supervisor_Error {
            get {
                return ResourceManager.GetString("EmailSuffix_Supervisor_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Votre adresse e-mail n&apos;est pas disponible.
        /// </summary>
        public static string EmailUnavailable_Error {
            get {
                return ResourceManager.GetString("EmailUnavailable_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Emails d&apos;administration.
        /// </summary>
        public static string EnableAdministrationEmails_Display {
            get {
                return ResourceManager.GetString("EnableAdministrationEmails_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Emails de réservations anormales.
        /// </summary>
        public static string EnableAtypicalBookingEmails_Display {
            get {
                return ResourceManager.GetString("EnableAtypicalBookingEmails_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Emails de réservations.
        /// </summary>
        public static string EnableBookingEmails_Display {
            get {
                return ResourceManager.GetString("EnableBookingEmails_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Emails de tickets.
        /// </summary>
        public static string EnableTicketEmails_Display {
            get {
                return ResourceManager.GetString("EnableTicketEmails_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Emails de véhicules.
        /// </summary>
        public static string EnableVehicleEmails_Display {
            get {
                return ResourceManager.GetString("EnableVehicleEmails_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L’email {0} est incorrect. Votre importation est refusée.
        /// </summary>
        public static string Error_PersonImport_IncorrectMail {
            get {
                return ResourceManager.GetString("Error_PersonImport_IncorrectMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Un autre utilisateur est déjà associé au contrat.
        /// </summary>
        public static string Error_PersonImport_UserAlreadyInContract {
            get {
                return ResourceManager.GetString("Error_PersonImport_UserAlreadyInContract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L’utilisateur avec l’adresse mail {0} n’existe pas. Votre importation est refusée.
        /// </summary>
        public static string Error_PersonImport_UserDoesNotExist {
            get {
                return ResourceManager.GetString("Error_PersonImport_UserDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous n’avez pas tous les droits pour importer un utilisateur adhérent au contrat.
        /// </summary>
        public static string Error_PersonImport_UserDoNotHaveRight {
            get {
                return ResourceManager.GetString("Error_PersonImport_UserDoNotHaveRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Exports en lecture.
        /// </summary>
        public static string ExportRead_Display {
            get {
                return ResourceManager.GetString("ExportRead_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Non.
        /// </summary>
        public static string False {
            get {
                return ResourceManager.GetString("False", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Première zone.
        /// </summary>
        public static string FirstArea_Display {
            get {
                return ResourceManager.GetString("FirstArea_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La saisie de la première zone est obligatoire.
        /// </summary>
        public static string FirstArea_Required {
            get {
                return ResourceManager.GetString("FirstArea_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Prénom.
        /// </summary>
        public static string FirstName_Display {
            get {
                return ResourceManager.GetString("FirstName_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le prénom doit comporter au maximum {1} caractères.
        /// </summary>
        public static string FirstName_Length {
            get {
                return ResourceManager.GetString("FirstName_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La saisie de la prénom est obligatoire.
        /// </summary>
        public static string FirstName_Required {
            get {
                return ResourceManager.GetString("FirstName_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom complet.
        /// </summary>
        public static string FullName_Display {
            get {
                return ResourceManager.GetString("FullName_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Peut contenir le prénom, le nom, le nom et le prénom ou aucun.
        /// </summary>
        public static string FullName_Tooltip {
            get {
                return ResourceManager.GetString("FullName_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Civilité.
        /// </summary>
        public static string GenderType_Display {
            get {
                return ResourceManager.GetString("GenderType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à S’inscrire en tant que conducteur.
        /// </summary>
        public static string IsDriver_Display {
            get {
                return ResourceManager.GetString("IsDriver_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Langage.
        /// </summary>
        public static string Language_Display {
            get {
                return ResourceManager.GetString("Language_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;aide n&apos;est plus disponible.
        /// </summary>
        public static string LastDisablingMotive_Deleted_Display {
            get {
                return ResourceManager.GetString("LastDisablingMotive_Deleted_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Motif de désactivation.
        /// </summary>
        public static string LastDisablingMotive_Display {
            get {
                return ResourceManager.GetString("LastDisablingMotive_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Je ne fais plus partie de l&apos;entreprise.
        /// </summary>
        public static string LastDisablingMotive_ExternalSource_Display {
            get {
                return ResourceManager.GetString("LastDisablingMotive_ExternalSource_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Je n&apos;utilise plus l&apos;aide.
        /// </summary>
        public static string LastDisablingMotive_Inactivity_Display {
            get {
                return ResourceManager.GetString("LastDisablingMotive_Inactivity_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le motif de désactivation doit comporter au maximum {1} caractères.
        /// </summary>
        public static string LastDisablingMotive_Length {
            get {
                return ResourceManager.GetString("LastDisablingMotive_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La saisie du Motif de désactivation est obligatoire.
        /// </summary>
        public static string LastDisablingMotive_Required {
            get {
                return ResourceManager.GetString("LastDisablingMotive_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Je n&apos;utilise plus cette plateforme.
        /// </summary>
        public static string LastDisablingMotive_SignIn_Display {
            get {
                return ResourceManager.GetString("LastDisablingMotive_SignIn_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom.
        /// </summary>
        public static string LastName_Display {
            get {
                return ResourceManager.GetString("LastName_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nom de famille doit comporter au maximum {1} caractères.
        /// </summary>
        public static string LastName_Length {
            get {
                return ResourceManager.GetString("LastName_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La saisie du nom de la famille est obligatoire.
        /// </summary>
        public static string LastName_Required {
            get {
                return ResourceManager.GetString("LastName_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun utilisateur ne correspond à cette adresse e-mail.
        /// </summary>
        public static string Login_Username_NotFound {
            get {
                return ResourceManager.GetString("Login_Username_NotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun utilisateur ne correspond à cette adresse e-mail ou ce nom d&apos;utilisateur.
        /// </summary>
        public static string Login_Username_NotFoundAdmin {
            get {
                return ResourceManager.GetString("Login_Username_NotFoundAdmin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Organisations.
        /// </summary>
        public static string ManagedOrganizations_Display {
            get {
                return ResourceManager.GetString("ManagedOrganizations_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Missing parameter.
        ///##########################################################################################################
        ///
        ///Please define in the location where this launcher resides an environment variable File which points to the configuration file.
        ///
        ///##########################################################################################################.
        /// </summary>
        public static string MissingParameter {
            get {
                return ResourceManager.GetString("MissingParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Langue de notification.
        /// </summary>
        public static string NotificationLanguage_Display {
            get {
                return ResourceManager.GetString("NotificationLanguage_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La saisie de l&apos;organisation est obligatoire.
        /// </summary>
        public static string Organization_Required {
            get {
                return ResourceManager.GetString("Organization_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;organisation et les zones doivent être identiques.
        /// </summary>
        public static string OrganizationAndAreasDifferent_Error {
            get {
                return ResourceManager.GetString("OrganizationAndAreasDifferent_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;utilisateur à des réservations en cours.
        /// </summary>
        public static string Person_Delete_Bookings_Error {
            get {
                return ResourceManager.GetString("Person_Delete_Bookings_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;utilisateur a effectué des paiements.
        /// </summary>
        public static string Person_Delete_Payment_Error {
            get {
                return ResourceManager.GetString("Person_Delete_Payment_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Utilisateur.
        /// </summary>
        public static string Person_Display {
            get {
                return ResourceManager.GetString("Person_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le champ Utilisateur est obligatoire.
        /// </summary>
        public static string Person_Display_Required {
            get {
                return ResourceManager.GetString("Person_Display_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des contrats des utilisateurs.
        /// </summary>
        public static string PersonContractManage_Display {
            get {
                return ResourceManager.GetString("PersonContractManage_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous avez une inscription active ou en attente.
        /// </summary>
        public static string PersonDeleteRegistration_Error {
            get {
                return ResourceManager.GetString("PersonDeleteRegistration_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous ne pouvez pas ajouter ce rôle.
        /// </summary>
        public static string PersonEdit_RoleError {
            get {
                return ResourceManager.GetString("PersonEdit_RoleError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ce rôle associé à ce contrat nécessite l&apos;envoi d&apos;un mail.
        ///Vous n&apos;êtes pas autorisé à envoyer un mail pour ce contrat.
        /// </summary>
        public static string PersonEdit_RoleUnallow {
            get {
                return ResourceManager.GetString("PersonEdit_RoleUnallow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Votre groupe n&apos;a pas la sécurité de type mot de passe sécurisé.
        ///Vous ne pouvez pas créer un compte sans mot de passe sécurisé.
        /// </summary>
        public static string PersonEdit_SecurityError {
            get {
                return ResourceManager.GetString("PersonEdit_SecurityError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mlle.
        /// </summary>
        public static string PersonGenderType_Miss {
            get {
                return ResourceManager.GetString("PersonGenderType_Miss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à M.
        /// </summary>
        public static string PersonGenderType_Mister {
            get {
                return ResourceManager.GetString("PersonGenderType_Mister", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des utilisateurs.
        /// </summary>
        public static string PersonManage_Display {
            get {
                return ResourceManager.GetString("PersonManage_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Actif.
        /// </summary>
        public static string PersonRegistrationStatus_Active {
            get {
                return ResourceManager.GetString("PersonRegistrationStatus_Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inactif.
        /// </summary>
        public static string PersonRegistrationStatus_Inactive {
            get {
                return ResourceManager.GetString("PersonRegistrationStatus_Inactive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à En attente.
        /// </summary>
        public static string PersonRegistrationStatus_Pending {
            get {
                return ResourceManager.GetString("PersonRegistrationStatus_Pending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Administrateur.
        /// </summary>
        public static string PersonRoleType_Administrator {
            get {
                return ResourceManager.GetString("PersonRoleType_Administrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorBookingManage.
        /// </summary>
        public static string PersonRoleType_AdministratorBookingManage {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorBookingManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorCallCenterManage.
        /// </summary>
        public static string PersonRoleType_AdministratorCallCenterManage {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorCallCenterManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorCallCenterRead.
        /// </summary>
        public static string PersonRoleType_AdministratorCallCenterRead {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorCallCenterRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorCommunicationManage.
        /// </summary>
        public static string PersonRoleType_AdministratorCommunicationManage {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorCommunicationManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorCommunicationRead.
        /// </summary>
        public static string PersonRoleType_AdministratorCommunicationRead {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorCommunicationRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorCustomerManage.
        /// </summary>
        public static string PersonRoleType_AdministratorCustomerManage {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorCustomerManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorCustomerRead.
        /// </summary>
        public static string PersonRoleType_AdministratorCustomerRead {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorCustomerRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorHousingManage.
        /// </summary>
        public static string PersonRoleType_AdministratorHousingManage {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorHousingManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorHousingRead.
        /// </summary>
        public static string PersonRoleType_AdministratorHousingRead {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorHousingRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorInvoiceManage.
        /// </summary>
        public static string PersonRoleType_AdministratorInvoiceManage {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorInvoiceManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorInvoiceRead.
        /// </summary>
        public static string PersonRoleType_AdministratorInvoiceRead {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorInvoiceRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorLocationManage.
        /// </summary>
        public static string PersonRoleType_AdministratorLocationManage {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorLocationManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorLocationRead.
        /// </summary>
        public static string PersonRoleType_AdministratorLocationRead {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorLocationRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorPaymentManage.
        /// </summary>
        public static string PersonRoleType_AdministratorPaymentManage {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorPaymentManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorPaymentRead.
        /// </summary>
        public static string PersonRoleType_AdministratorPaymentRead {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorPaymentRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorPersonManage.
        /// </summary>
        public static string PersonRoleType_AdministratorPersonManage {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorPersonManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorPersonRead.
        /// </summary>
        public static string PersonRoleType_AdministratorPersonRead {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorPersonRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorRGPDAccess.
        /// </summary>
        public static string PersonRoleType_AdministratorRGPDAccess {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorRGPDAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorSecurityManage.
        /// </summary>
        public static string PersonRoleType_AdministratorSecurityManage {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorSecurityManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorSecurityRead.
        /// </summary>
        public static string PersonRoleType_AdministratorSecurityRead {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorSecurityRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorSsoManage.
        /// </summary>
        public static string PersonRoleType_AdministratorSsoManage {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorSsoManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorSsoRead.
        /// </summary>
        public static string PersonRoleType_AdministratorSsoRead {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorSsoRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorStatisticsManage.
        /// </summary>
        public static string PersonRoleType_AdministratorStatisticsManage {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorStatisticsManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorStatisticsRead.
        /// </summary>
        public static string PersonRoleType_AdministratorStatisticsRead {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorStatisticsRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorVehicleManage.
        /// </summary>
        public static string PersonRoleType_AdministratorVehicleManage {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorVehicleManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_AdministratorVehicleRead.
        /// </summary>
        public static string PersonRoleType_AdministratorVehicleRead {
            get {
                return ResourceManager.GetString("PersonRoleType_AdministratorVehicleRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des demandes en attente pour les anomalies de type navette.
        /// </summary>
        public static string PersonRoleType_AnomalyManage {
            get {
                return ResourceManager.GetString("PersonRoleType_AnomalyManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lecture des demandes en attente pour les anomalies de type navette.
        /// </summary>
        public static string PersonRoleType_AnomalyRead {
            get {
                return ResourceManager.GetString("PersonRoleType_AnomalyRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des validations manuelle des réservations.
        /// </summary>
        public static string PersonRoleType_AtypicalConfirmationManage {
            get {
                return ResourceManager.GetString("PersonRoleType_AtypicalConfirmationManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lecture des validations manuelle des réservations.
        /// </summary>
        public static string PersonRoleType_AtypicalConfirmationRead {
            get {
                return ResourceManager.GetString("PersonRoleType_AtypicalConfirmationRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion de la fiabilité des utilisateurs.
        /// </summary>
        public static string PersonRoleType_BillingManage {
            get {
                return ResourceManager.GetString("PersonRoleType_BillingManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lecture de la fiabilité des utilisateurs.
        /// </summary>
        public static string PersonRoleType_BillingRead {
            get {
                return ResourceManager.GetString("PersonRoleType_BillingRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assistant de type réservation associé au forfait.
        /// </summary>
        public static string PersonRoleType_BookingAssistant_Contract {
            get {
                return ResourceManager.GetString("PersonRoleType_BookingAssistant_Contract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assistant de type réservation associé à l&apos;entreprise.
        /// </summary>
        public static string PersonRoleType_BookingAssistant_Organization {
            get {
                return ResourceManager.GetString("PersonRoleType_BookingAssistant_Organization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assistant de type réservation associé au site.
        /// </summary>
        public static string PersonRoleType_BookingAssistant_Site {
            get {
                return ResourceManager.GetString("PersonRoleType_BookingAssistant_Site", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assistant de type réservation associé à l&apos;abonnement.
        /// </summary>
        public static string PersonRoleType_BookingAssistant_Subscriber {
            get {
                return ResourceManager.GetString("PersonRoleType_BookingAssistant_Subscriber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Centre d&apos;appel.
        /// </summary>
        public static string PersonRoleType_CallCenter {
            get {
                return ResourceManager.GetString("PersonRoleType_CallCenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des contrats.
        /// </summary>
        public static string PersonRoleType_ContractManage {
            get {
                return ResourceManager.GetString("PersonRoleType_ContractManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lecture des contrats.
        /// </summary>
        public static string PersonRoleType_ContractRead {
            get {
                return ResourceManager.GetString("PersonRoleType_ContractRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_Dealer.
        /// </summary>
        public static string PersonRoleType_Dealer {
            get {
                return ResourceManager.GetString("PersonRoleType_Dealer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_Driver.
        /// </summary>
        public static string PersonRoleType_Driver {
            get {
                return ResourceManager.GetString("PersonRoleType_Driver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des exports.
        /// </summary>
        public static string PersonRoleType_ExportManage {
            get {
                return ResourceManager.GetString("PersonRoleType_ExportManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lecture des exports.
        /// </summary>
        public static string PersonRoleType_ExportRead {
            get {
                return ResourceManager.GetString("PersonRoleType_ExportRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_Machine.
        /// </summary>
        public static string PersonRoleType_Machine {
            get {
                return ResourceManager.GetString("PersonRoleType_Machine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des utilisateurs sous la responsabilité des gestionnaires de parcs.
        /// </summary>
        public static string PersonRoleType_Manager {
            get {
                return ResourceManager.GetString("PersonRoleType_Manager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_ManufacturerLot.
        /// </summary>
        public static string PersonRoleType_ManufacturerLot {
            get {
                return ResourceManager.GetString("PersonRoleType_ManufacturerLot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_PartSupplier.
        /// </summary>
        public static string PersonRoleType_PartSupplier {
            get {
                return ResourceManager.GetString("PersonRoleType_PartSupplier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des contrats des utilisateurs.
        /// </summary>
        public static string PersonRoleType_PersonContractManage {
            get {
                return ResourceManager.GetString("PersonRoleType_PersonContractManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des utilisateurs.
        /// </summary>
        public static string PersonRoleType_PersonManage {
            get {
                return ResourceManager.GetString("PersonRoleType_PersonManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lecture des utilisateurs.
        /// </summary>
        public static string PersonRoleType_PersonRead {
            get {
                return ResourceManager.GetString("PersonRoleType_PersonRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des calculs d&apos;estimation.
        /// </summary>
        public static string PersonRoleType_SimulateManage {
            get {
                return ResourceManager.GetString("PersonRoleType_SimulateManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des statistiques.
        /// </summary>
        public static string PersonRoleType_StatisticManage {
            get {
                return ResourceManager.GetString("PersonRoleType_StatisticManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lecture des statistiques.
        /// </summary>
        public static string PersonRoleType_StatisticRead {
            get {
                return ResourceManager.GetString("PersonRoleType_StatisticRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Utilisateur.
        /// </summary>
        public static string PersonRoleType_Subscriber {
            get {
                return ResourceManager.GetString("PersonRoleType_Subscriber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonRoleType_SuperAdministrator.
        /// </summary>
        public static string PersonRoleType_SuperAdministrator {
            get {
                return ResourceManager.GetString("PersonRoleType_SuperAdministrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supervision fenteVel.
        /// </summary>
        public static string PersonRoleType_Supervisor {
            get {
                return ResourceManager.GetString("PersonRoleType_Supervisor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Technicien.
        /// </summary>
        public static string PersonRoleType_Technician {
            get {
                return ResourceManager.GetString("PersonRoleType_Technician", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des véhicules associés aux forfaits.
        /// </summary>
        public static string PersonRoleType_VehicleContractManage {
            get {
                return ResourceManager.GetString("PersonRoleType_VehicleContractManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des véhicules.
        /// </summary>
        public static string PersonRoleType_VehicleManage {
            get {
                return ResourceManager.GetString("PersonRoleType_VehicleManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lecture des véhicules.
        /// </summary>
        public static string PersonRoleType_VehicleRead {
            get {
                return ResourceManager.GetString("PersonRoleType_VehicleRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à fenteVel.
        /// </summary>
        public static string PersonSolutionType_FenteVel {
            get {
                return ResourceManager.GetString("PersonSolutionType_FenteVel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à eFleet.
        /// </summary>
        public static string PersonSolutionType_EFleet {
            get {
                return ResourceManager.GetString("PersonSolutionType_EFleet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numéro de téléphone.
        /// </summary>
        public static string PhoneNumber_Display {
            get {
                return ResourceManager.GetString("PhoneNumber_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le numéro de téléphone doit comporter au maximum {1} caractères.
        /// </summary>
        public static string PhoneNumber_Length {
            get {
                return ResourceManager.GetString("PhoneNumber_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La saisie du numéro de téléphone est obligatoire.
        /// </summary>
        public static string PhoneNumber_Required {
            get {
                return ResourceManager.GetString("PhoneNumber_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code pays du numéro de téléphone.
        /// </summary>
        public static string PhoneNumberCountry_Display {
            get {
                return ResourceManager.GetString("PhoneNumberCountry_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le code pays du numéro de téléphone doit comporter au maximum {1} caractères.
        /// </summary>
        public static string PhoneNumberCountry_Length {
            get {
                return ResourceManager.GetString("PhoneNumberCountry_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La saisi du code pays du numéro de téléphone est obligatoire.
        /// </summary>
        public static string PhoneNumberCountry_Required {
            get {
                return ResourceManager.GetString("PhoneNumberCountry_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Image.
        /// </summary>
        public static string Picture_Display {
            get {
                return ResourceManager.GetString("Picture_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nom et le contenu du fichier ne correspondent pas à une image de type jpg, jpeg ou png.
        /// </summary>
        public static string Picture_InconsistentFile {
            get {
                return ResourceManager.GetString("Picture_InconsistentFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le contenu de l&apos;image doit comporter au maximum 10 Mo.
        /// </summary>
        public static string PictureContent_Length {
            get {
                return ResourceManager.GetString("PictureContent_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Role principal.
        /// </summary>
        public static string PrincipalRole_Display {
            get {
                return ResourceManager.GetString("PrincipalRole_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mode privé activé.
        /// </summary>
        public static string PrivacyModeEnabled_Display {
            get {
                return ResourceManager.GetString("PrivacyModeEnabled_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Statut d&apos;inscription.
        /// </summary>
        public static string RegistionStatus_Display {
            get {
                return ResourceManager.GetString("RegistionStatus_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type de connexion.
        /// </summary>
        public static string RegistrationConnectionType_Display {
            get {
                return ResourceManager.GetString("RegistrationConnectionType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date de l&apos;état d&apos;inscription.
        /// </summary>
        public static string RegistrationDate_Display {
            get {
                return ResourceManager.GetString("RegistrationDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;inscription a un statut d&apos;attente.
        /// </summary>
        public static string RegistrationStatus_Pending_Error {
            get {
                return ResourceManager.GetString("RegistrationStatus_Pending_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deuxième zone.
        /// </summary>
        public static string SecondArea_Display {
            get {
                return ResourceManager.GetString("SecondArea_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La saisie de la deuxième zone est obligatoire.
        /// </summary>
        public static string SecondArea_Required {
            get {
                return ResourceManager.GetString("SecondArea_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Envoyer un e-mail à l&apos;utilisateur.
        /// </summary>
        public static string SendMail_Display {
            get {
                return ResourceManager.GetString("SendMail_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le rôle adhérent n&apos;est pas autorisé.
        /// </summary>
        public static string SetSubscriberRole_Error {
            get {
                return ResourceManager.GetString("SetSubscriberRole_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les roles adhérent ne sont pas autorisés pour les entreprises qui n&apos;ont pas le solution eFleet.
        /// </summary>
        public static string SetSubscriberRole_NoEFleet {
            get {
                return ResourceManager.GetString("SetSubscriberRole_NoEFleet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Seulement pour les instances mono clients.
        /// </summary>
        public static string SetSubscriberRole_NotForMultiClient {
            get {
                return ResourceManager.GetString("SetSubscriberRole_NotForMultiClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Seulement réservé aux personnes avec un rôle adhérent.
        /// </summary>
        public static string SetSubscriberRole_OnlyForSubscribers {
            get {
                return ResourceManager.GetString("SetSubscriberRole_OnlyForSubscribers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le rôle demandé n&apos;est pas autorisé.
        /// </summary>
        public static string SetSubscriberRole_Unauthorized {
            get {
                return ResourceManager.GetString("SetSubscriberRole_Unauthorized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des calculs d&apos;estimation.
        /// </summary>
        public static string SimulateManage_Display {
            get {
                return ResourceManager.GetString("SimulateManage_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Site.
        /// </summary>
        public static string Site_Display {
            get {
                return ResourceManager.GetString("Site_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La saisie du site est obligatoire.
        /// </summary>
        public static string Site_Required {
            get {
                return ResourceManager.GetString("Site_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Smartphone.
        /// </summary>
        public static string SmartphoneConnection_Display {
            get {
                return ResourceManager.GetString("SmartphoneConnection_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type de solution.
        /// </summary>
        public static string SolutionType_Display {
            get {
                return ResourceManager.GetString("SolutionType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le type de solution n&apos;est pas valide.
        /// </summary>
        public static string SolutionType_Error {
            get {
                return ResourceManager.GetString("SolutionType_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Identifiant SSO lié à la personne.
        /// </summary>
        public static string SsoDefinitionId_Display {
            get {
                return ResourceManager.GetString("SsoDefinitionId_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Statistiques en lecture.
        /// </summary>
        public static string StatisticRead_Display {
            get {
                return ResourceManager.GetString("StatisticRead_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Longueur du trajet.
        /// </summary>
        public static string TripDistance_Display {
            get {
                return ResourceManager.GetString("TripDistance_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du trajet doit être comprise entre 20 et 1000.
        /// </summary>
        public static string TripDistance_RangeError {
            get {
                return ResourceManager.GetString("TripDistance_RangeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La saisie de la longueur du trajet est obligatoire.
        /// </summary>
        public static string TripDistance_Required {
            get {
                return ResourceManager.GetString("TripDistance_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Durée du trajet.
        /// </summary>
        public static string TripDuration_Display {
            get {
                return ResourceManager.GetString("TripDuration_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La durée de trajet doit être comprise entre 20 et 48.
        /// </summary>
        public static string TripDuration_RangeError {
            get {
                return ResourceManager.GetString("TripDuration_RangeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La saisie de la durée du trajet est obligatoire.
        /// </summary>
        public static string TripDuration_Required {
            get {
                return ResourceManager.GetString("TripDuration_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Oui.
        /// </summary>
        public static string True {
            get {
                return ResourceManager.GetString("True", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modifié par.
        /// </summary>
        public static string UpdatedBy {
            get {
                return ResourceManager.GetString("UpdatedBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date de modification.
        /// </summary>
        public static string UpdatedDate {
            get {
                return ResourceManager.GetString("UpdatedDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Adresse e-mail validée.
        /// </summary>
        public static string ValidatedEmail_Display {
            get {
                return ResourceManager.GetString("ValidatedEmail_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Véhicule.
        /// </summary>
        public static string Vehicle_Display {
            get {
                return ResourceManager.GetString("Vehicle_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des véhicules des forfaits.
        /// </summary>
        public static string VehicleContractManage_Display {
            get {
                return ResourceManager.GetString("VehicleContractManage_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des véhicules.
        /// </summary>
        public static string VehicleManage_Display {
            get {
                return ResourceManager.GetString("VehicleManage_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La saisie d&apos;un véhicule et de son organisation est obligatoire.
        /// </summary>
        public static string VehicleOrganization_Error {
            get {
                return ResourceManager.GetString("VehicleOrganization_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le véhicule est déjà utilisé par une autre personne. Veuillez en choisir un autre.
        /// </summary>
        public static string VehicleTaken_Error {
            get {
                return ResourceManager.GetString("VehicleTaken_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code de vérification.
        /// </summary>
        public static string VerificationCode {
            get {
                return ResourceManager.GetString("VerificationCode", resourceCulture);
            }
        }
    }
}
