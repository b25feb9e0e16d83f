namespace FenteVel.BusinessObject.Resources.Persons {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée, destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class PersonExportResource {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PersonExportResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Persons.PersonExportResource", typeof(PersonExportResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Centre d&apos;activités du collaborateur.
        /// </summary>
        public static string ActivityCenterComplement_Display {
            get {
                return ResourceManager.GetString("ActivityCenterComplement_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Qui a crée le souscripteur.
        /// </summary>
        public static string ActorCreation_Display {
            get {
                return ResourceManager.GetString("ActorCreation_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for AdminCompany.
        /// </summary>
        public static string AdminCompany {
            get {
                return ResourceManager.GetString("AdminCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom du compte.
        /// </summary>
        public static string AdminCompany_Display {
            get {
                return ResourceManager.GetString("AdminCompany_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for AdminEnableAdministrationEmails.
        /// </summary>
        public static string AdminEnableAdministrationEmails {
            get {
                return ResourceManager.GetString("AdminEnableAdministrationEmails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Emails d&apos;administration activé.
        /// </summary>
        public static string AdminEnableAdministrationEmails_Display {
            get {
                return ResourceManager.GetString("AdminEnableAdministrationEmails_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for AdminEnableAtypicalBookingEmails.
        /// </summary>
        public static string AdminEnableAtypicalBookingEmails {
            get {
                return ResourceManager.GetString("AdminEnableAtypicalBookingEmails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Emails de réservation atypique activé.
        /// </summary>
        public static string AdminEnableAtypicalBookingEmails_Display {
            get {
                return ResourceManager.GetString("AdminEnableAtypicalBookingEmails_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for AdminEnableBookingEmails.
        /// </summary>
        public static string AdminEnableBookingEmails {
            get {
                return ResourceManager.GetString("AdminEnableBookingEmails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Emails de réservation activé.
        /// </summary>
        public static string AdminEnableBookingEmails_Display {
            get {
                return ResourceManager.GetString("AdminEnableBookingEmails_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for AdminEnableTicketEmails.
        /// </summary>
        public static string AdminEnableTicketEmails {
            get {
                return ResourceManager.GetString("AdminEnableTicketEmails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Emails d&apos;infraction activé.
        /// </summary>
        public static string AdminEnableTicketEmails_Display {
            get {
                return ResourceManager.GetString("AdminEnableTicketEmails_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for AdminEnableVehicleEmails.
        /// </summary>
        public static string AdminEnableVehicleEmails {
            get {
                return ResourceManager.GetString("AdminEnableVehicleEmails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Emails véhicule activé.
        /// </summary>
        public static string AdminEnableVehicleEmails_Display {
            get {
                return ResourceManager.GetString("AdminEnableVehicleEmails_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Organisations partenaires.
        /// </summary>
        public static string AdminManagedOrganisations_Display {
            get {
                return ResourceManager.GetString("AdminManagedOrganisations_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for AdminManagedOrganizations.
        /// </summary>
        public static string AdminManagedOrganizations {
            get {
                return ResourceManager.GetString("AdminManagedOrganizations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for AutomaticExportLicenseCountry.
        /// </summary>
        public static string AutomaticExportLicenseCountry {
            get {
                return ResourceManager.GetString("AutomaticExportLicenseCountry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for AutomaticExportLicenseDate.
        /// </summary>
        public static string AutomaticExportLicenseDate {
            get {
                return ResourceManager.GetString("AutomaticExportLicenseDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for AutomaticExportLicenseNumber.
        /// </summary>
        public static string AutomaticExportLicenseNumber {
            get {
                return ResourceManager.GetString("AutomaticExportLicenseNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for AutomaticExportLicenseType.
        /// </summary>
        public static string AutomaticExportLicenseType {
            get {
                return ResourceManager.GetString("AutomaticExportLicenseType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pays du permis de conduire.
        /// </summary>
        public static string DriverLicenseCountry_Display {
            get {
                return ResourceManager.GetString("DriverLicenseCountry_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date du permis de conduire.
        /// </summary>
        public static string DriverLicenseDate_Display {
            get {
                return ResourceManager.GetString("DriverLicenseDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numéro du permis de conduire.
        /// </summary>
        public static string DriverLicenseNumber_Display {
            get {
                return ResourceManager.GetString("DriverLicenseNumber_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type du permis de conduire.
        /// </summary>
        public static string DriverLicenseType_Display {
            get {
                return ResourceManager.GetString("DriverLicenseType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Score de conduite éco-responsable.
        /// </summary>
        public static string EcoDrivingScore_Display {
            get {
                return ResourceManager.GetString("EcoDrivingScore_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Non applicable.
        /// </summary>
        public static string NotApplicable {
            get {
                return ResourceManager.GetString("NotApplicable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Id personne.
        /// </summary>
        public static string PersonId_Display {
            get {
                return ResourceManager.GetString("PersonId_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Oui seulement pour les collaborateurs responsables de leurs propres réservations ou réservations des autres utilisateurs (membres reliés au même CDR).
        /// </summary>
        public static string PersonRoleType_BookingAssistant_Contract {
            get {
                return ResourceManager.GetString("PersonRoleType_BookingAssistant_Contract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Oui seulement pour les superviseurs responsables des réservations du CDR.
        /// </summary>
        public static string PersonRoleType_BookingAssistant_Organization {
            get {
                return ResourceManager.GetString("PersonRoleType_BookingAssistant_Organization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Oui seulement pour les gestionnaires de réservations.
        /// </summary>
        public static string PersonRoleType_BookingAssistant_Site {
            get {
                return ResourceManager.GetString("PersonRoleType_BookingAssistant_Site", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Oui seulement pour les membres.
        /// </summary>
        public static string PersonRoleType_BookingAssistant_Subscriber {
            get {
                return ResourceManager.GetString("PersonRoleType_BookingAssistant_Subscriber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Données brutes des souscripteurs.
        /// </summary>
        public static string RawDataSubscriberExport_Display {
            get {
                return ResourceManager.GetString("RawDataSubscriberExport_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pièces à conserver.
        /// </summary>
        public static string RequiredDocumentation_Display {
            get {
                return ResourceManager.GetString("RequiredDocumentation_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Souscripteurs.
        /// </summary>
        public static string SubscriberFileName {
            get {
                return ResourceManager.GetString("SubscriberFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Superviseurs.
        /// </summary>
        public static string SupervisorFileName {
            get {
                return ResourceManager.GetString("SupervisorFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date de mise à jour.
        /// </summary>
        public static string UpdateDate_Display {
            get {
                return ResourceManager.GetString("UpdateDate_Display", resourceCulture);
            }
        }
    }
}
