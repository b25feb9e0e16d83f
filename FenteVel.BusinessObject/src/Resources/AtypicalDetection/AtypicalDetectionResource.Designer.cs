namespace FenteVel.BusinessObject.Resources.AtypicalDetection {
    /// <summary>
    ///   Une classe de ressource fortement typée pour la recherche des chaînes localisées, etc.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class AtypicalDetectionResource {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AtypicalDetectionResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.AtypicalDetection.AtypicalDetectionResource", typeof(AtypicalDetectionResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Accepté.
        /// </summary>
        public static string Accepted_Display {
            get {
                return ResourceManager.GetString("Accepted_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Actif.
        /// </summary>
        public static string Active_Display {
            get {
                return ResourceManager.GetString("Active_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Après.
        /// </summary>
        public static string After {
            get {
                return ResourceManager.GetString("After", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commentaire.
        /// </summary>
        public static string Atypical_Comment {
            get {
                return ResourceManager.GetString("Atypical_Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Message.
        /// </summary>
        public static string Atypical_Message {
            get {
                return ResourceManager.GetString("Atypical_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Validation.
        /// </summary>
        public static string Atypical_ValidationRequired {
            get {
                return ResourceManager.GetString("Atypical_ValidationRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer la Détection atypique.
        /// </summary>
        public static string AtypicalDetectionDelete {
            get {
                return ResourceManager.GetString("AtypicalDetectionDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Êtes-vous sûr de vouloir supprimer cette Détection atypique ?.
        /// </summary>
        public static string AtypicalDetectionDeleteConfirmation {
            get {
                return ResourceManager.GetString("AtypicalDetectionDeleteConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Détection atypique.
        /// </summary>
        public static string AtypicalPeriod {
            get {
                return ResourceManager.GetString("AtypicalPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date de début doit être inférieure à la date de fin.
        /// </summary>
        public static string AtypicalPeriod_Error {
            get {
                return ResourceManager.GetString("AtypicalPeriod_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Paramètres de base.
        /// </summary>
        public static string BasicSettings {
            get {
                return ResourceManager.GetString("BasicSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Avant.
        /// </summary>
        public static string Before {
            get {
                return ResourceManager.GetString("Before", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Conditions.
        /// </summary>
        public static string Conditions {
            get {
                return ResourceManager.GetString("Conditions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Au moins une condition doit avoir être activée et configurée.
        /// </summary>
        public static string Conditions_Required {
            get {
                return ResourceManager.GetString("Conditions_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer.
        /// </summary>
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Heures de début et de fin doivent être différentes.
        /// </summary>
        public static string DepartureArrivalDifferent {
            get {
                return ResourceManager.GetString("DepartureArrivalDifferent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Heures de début et de fin sont égales.
        /// </summary>
        public static string DepartureArrivalDifferent_Error {
            get {
                return ResourceManager.GetString("DepartureArrivalDifferent_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Description.
        /// </summary>
        public static string Description_Display {
            get {
                return ResourceManager.GetString("Description_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Longueur de la description noit pas dépasser 250 caractères.
        /// </summary>
        public static string Description_Length {
            get {
                return ResourceManager.GetString("Description_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Activer les e-mails aux administrateurs.
        /// </summary>
        public static string EnableAdministrorEmails_Display {
            get {
                return ResourceManager.GetString("EnableAdministrorEmails_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Activer les e-mails au manager et/ou signataire.
        /// </summary>
        public static string EnableManagerContractEmails_Display {
            get {
                return ResourceManager.GetString("EnableManagerContractEmails_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Heure de fin du vendredi est requise.
        /// </summary>
        public static string EndTime_Required {
            get {
                return ResourceManager.GetString("EndTime_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vendredi après.
        /// </summary>
        public static string FridayAfter {
            get {
                return ResourceManager.GetString("FridayAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Heures de weekend du vendredi sont requis.
        /// </summary>
        public static string FridayWeekendTime_Required {
            get {
                return ResourceManager.GetString("FridayWeekendTime_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à (h).
        /// </summary>
        public static string Hours {
            get {
                return ResourceManager.GetString("Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Conduite plus longue.
        /// </summary>
        public static string LongerDuration {
            get {
                return ResourceManager.GetString("LongerDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Conduite plus longue doit être comprise entre 0 et 6.
        /// </summary>
        public static string LongerDuration_Error {
            get {
                return ResourceManager.GetString("LongerDuration_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Temps minimum est requis.
        /// </summary>
        public static string LongerDurationTime_Min {
            get {
                return ResourceManager.GetString("LongerDurationTime_Min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Temps minimum à une valeur positive.
        /// </summary>
        public static string LongerDurationTime_Negative {
            get {
                return ResourceManager.GetString("LongerDurationTime_Negative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Temps minimum est requis.
        /// </summary>
        public static string LongerDurationTime_Required {
            get {
                return ResourceManager.GetString("LongerDurationTime_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Activer la validation du manager.
        /// </summary>
        public static string ManagerValidationEnabled_Display {
            get {
                return ResourceManager.GetString("ManagerValidationEnabled_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Avant Lundi.
        /// </summary>
        public static string MondayBefore {
            get {
                return ResourceManager.GetString("MondayBefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Heures de weekend de lundi sont requis.
        /// </summary>
        public static string MondayWeekendTime_Required {
            get {
                return ResourceManager.GetString("MondayWeekendTime_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom.
        /// </summary>
        public static string Name_Display {
            get {
                return ResourceManager.GetString("Name_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Longueur du nom doit pas dépasser 100 caractères.
        /// </summary>
        public static string Name_Length {
            get {
                return ResourceManager.GetString("Name_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom requis.
        /// </summary>
        public static string Name_Required {
            get {
                return ResourceManager.GetString("Name_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à INACTIVE.
        /// </summary>
        public static string NotActive {
            get {
                return ResourceManager.GetString("NotActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Organisation.
        /// </summary>
        public static string Organization {
            get {
                return ResourceManager.GetString("Organization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Organisation existant déjà, Veuillez choisir une autre organisation..
        /// </summary>
        public static string Organization_Exist {
            get {
                return ResourceManager.GetString("Organization_Exist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tout Organisations.
        /// </summary>
        public static string OrganizationDefaultOptionValue {
            get {
                return ResourceManager.GetString("OrganizationDefaultOptionValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Id Organisation.
        /// </summary>
        public static string OrganizationId_Display {
            get {
                return ResourceManager.GetString("OrganizationId_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Id Organisation est Requis.
        /// </summary>
        public static string OrganizationId_Required {
            get {
                return ResourceManager.GetString("OrganizationId_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Heure de début du vendredi est requise.
        /// </summary>
        public static string StartTime_Required {
            get {
                return ResourceManager.GetString("StartTime_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Statut.
        /// </summary>
        public static string State {
            get {
                return ResourceManager.GetString("State", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Weekend.
        /// </summary>
        public static string WeekEnd {
            get {
                return ResourceManager.GetString("WeekEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Weekend doit être compris entre 1 et 5.
        /// </summary>
        public static string WeekEnd_Error {
            get {
                return ResourceManager.GetString("WeekEnd_Error", resourceCulture);
            }
        }
    }
}
