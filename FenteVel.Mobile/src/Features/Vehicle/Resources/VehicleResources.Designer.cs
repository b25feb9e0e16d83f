namespace FenteVel.Mobile.Features.Vehicle.Resources {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la recherche de chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class VehicleResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal VehicleResources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.Equals(null, resourceMan)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.Mobile.Features.Vehicle.Resources.VehicleResources", typeof(VehicleResources).Assembly);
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
        ///   Recherche une chaîne traduite semblable à Tentative de connexion avec le véhicule ....
        /// </summary>
        public static string Connecting_Unconnected {
            get {
                return ResourceManager.GetString("Connecting_Unconnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Votre véhicule s&apos;ouvrira dans quelques instants..
        /// </summary>
        public static string Connecting_Connected {
            get {
                return ResourceManager.GetString("Connecting_Connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à {0} places.
        /// </summary>
        public static string Description_SeatsNumberFormat {
            get {
                return ResourceManager.GetString("Description_SeatsNumberFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Capacité du coffre : {0} L.
        /// </summary>
        public static string Description_TrunkCapacityFormat {
            get {
                return ResourceManager.GetString("Description_TrunkCapacityFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Bluetooth désactivé.
        /// </summary>
        public static string Connecting_BluetoothDeactivated_Title {
            get {
                return ResourceManager.GetString("Connecting_BluetoothDeactivated_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Vous devez activer le Bluetooth pour pouvoir ouvrir le véhicule.
        /// </summary>
        public static string Connecting_BluetoothDeactivated_Description {
            get {
                return ResourceManager.GetString("Connecting_BluetoothDeactivated_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à FenteVel n&apos;est pas autorisé à accéder au Bluetooth.
        /// </summary>
        public static string Connecting_BluetoothUnauthorized_Title {
            get {
                return ResourceManager.GetString("Connecting_BluetoothUnauthorized_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Vous devez autoriser FenteVel&apos; à accéder au bluetooth pour pouvoir ouvrir le véhicule.
        /// </summary>
        public static string Connecting_BluetoothUnauthorized_Description {
            get {
                return ResourceManager.GetString("Connecting_BluetoothUnauthorized_Description", resourceCulture);
            }
        }
        
        public static string Connecting_BluetoothUnavailable_Title {
            get {
                return ResourceManager.GetString("Connecting_BluetoothUnavailable_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Votre appareil ne possède pas les capacités Bluetooth nécessaires pour pouvoir se connecter avec le véhicule.
        /// </summary>
        public static string Connecting_BluetoothUnavailable_Description {
            get {
                return ResourceManager.GetString("Connecting_BluetoothUnavailable_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Connexion en cours.
        /// </summary>
        public static string Connecting_ConnectionInProgressTitle {
            get {
                return ResourceManager.GetString("Connecting_ConnectionInProgressTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Vous devez attendre le début du trajet pour pouvoir ouvrir le véhicule.
        /// </summary>
        public static string Connecting_ConnectionInProgressDescription {
            get {
                return ResourceManager.GetString("Connecting_ConnectionInProgressDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Erreur Bluetooth.
        /// </summary>
        public static string Connecting_BluetoothError_Title {
            get {
                return ResourceManager.GetString("Connecting_BluetoothError_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Une erreur avec la connexion Bluetooth est survenue.
        /// </summary>
        public static string Connecting_BluetoothError_Description {
            get {
                return ResourceManager.GetString("Connecting_BluetoothError_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Autonomie actuelle : ~{0}%.
        /// </summary>
        public static string CurrentAutonomy_Display {
            get {
                return ResourceManager.GetString("CurrentAutonomy_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Autonomie max : ~{0} km.
        /// </summary>
        public static string MaxDistance_Display {
            get {
                return ResourceManager.GetString("MaxDistance_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Code du boîtier à clé :.
        /// </summary>
        public static string LockerCode {
            get {
                return ResourceManager.GetString("LockerCode", resourceCulture);
            }
        }
        
        public static string UnableToRetrieveDoorsLockState {
            get {
                return ResourceManager.GetString("UnableToRetrieveDoorsLockState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Impossible de se connecter.
        /// </summary>
        public static string UnableToConnectToTallatraVehicle {
            get {
                return ResourceManager.GetString("UnableToConnectToTallatraVehicle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Scan du véhicule en cours.
        /// </summary>
        public static string ScanningForVehicleInProgress {
            get {
                return ResourceManager.GetString("ScanningForVehicleInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Connexion au véhicule en cours.
        /// </summary>
        public static string ConnectingToVehicleInProgress {
            get {
                return ResourceManager.GetString("ConnectingToVehicleInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Chargement des données du véhicule en cours.
        /// </summary>
        public static string GettingVehicleData {
            get {
                return ResourceManager.GetString("GettingVehicleData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Déverrouillage en cours..
        /// </summary>
        public static string UnlockingAndDisablingImmobilizeInProgress__ {
            get {
                return ResourceManager.GetString("UnlockingAndDisablingImmobilizeInProgress..", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Verrouillage en cours.
        /// </summary>
        public static string LockingCommandInProgress {
            get {
                return ResourceManager.GetString("LockingCommandInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Activation de l&apos;immobilisateur en cours.
        /// </summary>
        public static string EnablingImmobilizerInProgress {
            get {
                return ResourceManager.GetString("EnablingImmobilizerInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Chargement de l&apos;état de verrouillage des portes en cours.
        /// </summary>
        public static string GettingDoorsLockState {
            get {
                return ResourceManager.GetString("GettingDoorsLockState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Recherche des Virtual Keys en cours.
        /// </summary>
        public static string GettingVirtualKeysInProgress {
            get {
                return ResourceManager.GetString("GettingVirtualKeysInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Aucune virtual key pour le booking en cours.
        /// </summary>
        public static string NoVirtualKeyCorrespondingToBooking {
            get {
                return ResourceManager.GetString("NoVirtualKeyCorrespondingToBooking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Déconnexion en cours.
        /// </summary>
        public static string DisconnectingFromVehicle {
            get {
                return ResourceManager.GetString("DisconnectingFromVehicle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Initialisation de la session KaaS en cours.
        /// </summary>
        public static string InitializingKaasSessionInProgress {
            get {
                return ResourceManager.GetString("InitializingKaasSessionInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Charge AC : {0} kW.
        /// </summary>
        public static string Description_ACChargingCapacityFormat {
            get {
                return ResourceManager.GetString("Description_ACChargingCapacityFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Charge DC : {0} kW.
        /// </summary>
        public static string Description_DCChargingCapacityFormat {
            get {
                return ResourceManager.GetString("Description_DCChargingCapacityFormat", resourceCulture);
            }
        }
        
        public static string Description_OutletTypeFormat {
            get {
                return ResourceManager.GetString("Description_OutletTypeFormat", resourceCulture);
            }
        }
        
        public static string Description_OutletsTypeFormat {
            get {
                return ResourceManager.GetString("Description_OutletsTypeFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à {0} portes dont 2 chiches.
        /// </summary>
        public static string CarDoorsNumberStringFormat {
            get {
                return ResourceManager.GetString("CarDoorsNumberStringFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à {0} portes.
        /// </summary>
        public static string CarDoorsNumberShortStringFormat {
            get {
                return ResourceManager.GetString("CarDoorsNumberShortStringFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Il n&apos;y a pas de véhicule alloué pour votre pôle et votre profil.
        /// </summary>
        public static string NoAllocatedVehicleForEfleetInventoryExceptionMessage {
            get {
                return ResourceManager.GetString("NoAllocatedVehicleForEfleetInventoryExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Attention.
        /// </summary>
        public static string VehicleConnectionNeeded_Title {
            get {
                return ResourceManager.GetString("VehicleConnectionNeeded_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Vous ne pouvez pas ouvrir votre véhicule avant de vous être connecté avec le véhicule.
        /// </summary>
        public static string VehicleConnectionNeeded_Description {
            get {
                return ResourceManager.GetString("VehicleConnectionNeeded_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Initialisation du SDK Kaas en cours..
        /// </summary>
        public static string InitializingKaasSdkInProgress {
            get {
                return ResourceManager.GetString("InitializingKaasSdkInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Fermeture de la session KaaS en cours.
        /// </summary>
        public static string ClosingKaasSessionInProgress {
            get {
                return ResourceManager.GetString("ClosingKaasSessionInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à (Tentative {0}/{1}).
        /// </summary>
        public static string WaitingConfirmationCount {
            get {
                return ResourceManager.GetString("WaitingConfirmationCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Le verrouillage du véhicule ne peut être confirmé...
        /// </summary>
        public static string VehicleClosureNotConfirmed {
            get {
                return ResourceManager.GetString("VehicleClosureNotConfirmed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Veuillez fermer les portes du véhicule.
        /// </summary>
        public static string ErrorEndBookingDoorsNotClosed {
            get {
                return ResourceManager.GetString("ErrorEndBookingDoorsNotClosed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à L&apos;immobilisateur n&apos;a pas été activé.
        /// </summary>
        public static string ErrorEndBookingImmobilizer {
            get {
                return ResourceManager.GetString("ErrorEndBookingImmobilizer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à L&apos;ouverture du véhicule ne peut être confirmé...
        /// </summary>
        public static string VehicleOpeningNotConfirmed {
            get {
                return ResourceManager.GetString("VehicleOpeningNotConfirmed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Une erreur est survenue en essayant d&apos;ouvrir les portes du véhicule. Veuillez réessayer ultérieurement..
        /// </summary>
        public static string VehicleOpeningFailed {
            get {
                return ResourceManager.GetString("VehicleOpeningFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Une erreur est survenue lors de la création du token durant la tentative d&apos;ouverture du véhicule. Contactez le support si le problème persiste..
        /// </summary>
        public static string ErrorCreatingKaasToken {
            get {
                return ResourceManager.GetString("ErrorCreatingKaasToken", resourceCulture);
            }
        }
    }
}
