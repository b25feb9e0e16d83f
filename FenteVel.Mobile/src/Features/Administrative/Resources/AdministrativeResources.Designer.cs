namespace FenteVel.Mobile.Features.Administrative.Resources {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class AdministrativeResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AdministrativeResources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.Mobile.Features.Administrative.Resources.AdministrativeResources" +
                            "", typeof(AdministrativeResources).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Recherchez un véhicule.
        /// </summary>
        public static string SearchVehiclePlaceHolder {
            get {
                return ResourceManager.GetString("SearchVehiclePlaceHolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contrôler les ouvertures.
        /// </summary>
        public static string OpenCloseVehicle {
            get {
                return ResourceManager.GetString("OpenCloseVehicle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun.
        /// </summary>
        public static string NoOption {
            get {
                return ResourceManager.GetString("NoOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les ouvertures sont fermées.
        /// </summary>
        public static string VehicleDoorsClosed {
            get {
                return ResourceManager.GetString("VehicleDoorsClosed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les ouvertures sont ouvertes.
        /// </summary>
        public static string VehicleDoorsOpened {
            get {
                return ResourceManager.GetString("VehicleDoorsOpened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Autonomie restante.
        /// </summary>
        public static string RemainingAutonomy {
            get {
                return ResourceManager.GetString("RemainingAutonomy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Avant location.
        /// </summary>
        public static string BeforeBooking {
            get {
                return ResourceManager.GetString("BeforeBooking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Autonomie restante inconnue.
        /// </summary>
        public static string UnknownAutonomy {
            get {
                return ResourceManager.GetString("UnknownAutonomy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Véhicule actif.
        /// </summary>
        public static string ActiveVehicle {
            get {
                return ResourceManager.GetString("ActiveVehicle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Immobilisateur véhicule.
        /// </summary>
        public static string VehicleImmobilizer {
            get {
                return ResourceManager.GetString("VehicleImmobilizer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Activé.
        /// </summary>
        public static string Activated {
            get {
                return ResourceManager.GetString("Activated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Désactivé.
        /// </summary>
        public static string Deactivated {
            get {
                return ResourceManager.GetString("Deactivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Déconnecté.
        /// </summary>
        public static string Unconnected {
            get {
                return ResourceManager.GetString("Unconnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Désactiver le véhicule.
        /// </summary>
        public static string DeactivationReasonTitle {
            get {
                return ResourceManager.GetString("DeactivationReasonTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Merci de renseigner une raison de désactivation.
        /// </summary>
        public static string DeactivationReasonDescription {
            get {
                return ResourceManager.GetString("DeactivationReasonDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valider.
        /// </summary>
        public static string ValidateButton {
            get {
                return ResourceManager.GetString("ValidateButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Abandonner.
        /// </summary>
        public static string CancelButton {
            get {
                return ResourceManager.GetString("CancelButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Entrez la raison de la désactivation.
        /// </summary>
        public static string ReasonPlaceHolder {
            get {
                return ResourceManager.GetString("ReasonPlaceHolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Activation de l&apos;immobilisateur véhicule.
        /// </summary>
        public static string ActivatingVehicleImmobilizerPopupTitle {
            get {
                return ResourceManager.GetString("ActivatingVehicleImmobilizerPopupTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Désactivation de l&apos;immobilisateur véhicle.
        /// </summary>
        public static string DeactivatingVehicleImmobilizerPopupTitle {
            get {
                return ResourceManager.GetString("DeactivatingVehicleImmobilizerPopupTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nous avons besoin de synchroniser votre véhicule pour pouvoir activer l&apos;immobilisateur.
        /// </summary>
        public static string ActivatingVehicleImmobilizerPopupDescription {
            get {
                return ResourceManager.GetString("ActivatingVehicleImmobilizerPopupDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nous avons besoin de synchroniser votre véhicule pour pouvoir désactiver l&apos;immobilisateur.
        /// </summary>
        public static string DeactivatingVehicleImmobilizerPopupDescription {
            get {
                return ResourceManager.GetString("DeactivatingVehicleImmobilizerPopupDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Prochaine location.
        /// </summary>
        public static string NextBookingTitle {
            get {
                return ResourceManager.GetString("NextBookingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Synchroniser les actions.
        /// </summary>
        public static string SynchronizeActions {
            get {
                return ResourceManager.GetString("SynchronizeActions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous n&apos;êtes pas connecté en Bluetooth.
        /// </summary>
        public static string SynchronizeActions_NoBle_Title {
            get {
                return ResourceManager.GetString("SynchronizeActions_NoBle_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} n&apos;est pas connecté en bluetooth, les actions en attentes ne pourront être exécutées.
        /// </summary>
        public static string SynchronizeActions_NoBle_Description {
            get {
                return ResourceManager.GetString("SynchronizeActions_NoBle_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Echec de la synchronisation des actions.
        /// </summary>
        public static string SynchronizeActions_UpdateVehicle_Failed_Title {
            get {
                return ResourceManager.GetString("SynchronizeActions_UpdateVehicle_Failed_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;application n&apos;a pas pu se synchroniser avec le véhicule, les actions en attentes n&apos;ont pas pu être exécutées..
        /// </summary>
        public static string SynchronizeActions_UpdateVehicle_Failed_Description {
            get {
                return ResourceManager.GetString("SynchronizeActions_UpdateVehicle_Failed_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Synchronisation réussie.
        /// </summary>
        public static string SynchronizeActions_UpdateVehicle_Succeed_Title {
            get {
                return ResourceManager.GetString("SynchronizeActions_UpdateVehicle_Succeed_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;application s&apos;est correctement synchronisé avec le véhicule et toutes les actions en attentes sont exécutées.
        /// </summary>
        public static string SynchronizeActions_UpdateVehicle_Succeed_Description {
            get {
                return ResourceManager.GetString("SynchronizeActions_UpdateVehicle_Succeed_Description", resourceCulture);
            }
        }
    }
}
