namespace FenteVel.Mobile.Features.KeyCabinet.Resources {
    using System;
    
    
    /// <summary>
    ///   Classe de ressource fortement typée, destinée entre autres à la consultation des chaînes.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis exécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class KeyCabinetResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal KeyCabinetResources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.Equals(null, resourceMan)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.Mobile.Features.KeyCabinet.Resources.KeyCabinetResources", typeof(KeyCabinetResources).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Coffre à clés.
        /// </summary>
        public static string KeyCabinet {
            get {
                return ResourceManager.GetString("KeyCabinet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Suite à la saisie de l&apos;accès réservation, le coffre à clés attenant à votre véhicule doit s&apos;ouvrir automatiquement..
        /// </summary>
        public static string KeyCabinetInformationMessage {
            get {
                return ResourceManager.GetString("KeyCabinetInformationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code d&apos;accès coffre à clés.
        /// </summary>
        public static string KeyCabinetAccessCode {
            get {
                return ResourceManager.GetString("KeyCabinetAccessCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ouvrez le coffre à clés et maintenez appuyé le bouton des clés jusqu&apos;à ce que la clé se soit correctement déverrouillée.
        /// </summary>
        public static string KeyCabinetInstructionMessage {
            get {
                return ResourceManager.GetString("KeyCabinetInstructionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à J&apos;ai bien pris la clé.
        /// </summary>
        public static string KeyCabinetInstructionPopupButtonText {
            get {
                return ResourceManager.GetString("KeyCabinetInstructionPopupButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ouvrir le coffre à clés.
        /// </summary>
        public static string OpenKeyCabinet {
            get {
                return ResourceManager.GetString("OpenKeyCabinet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le coffre à clés s&apos;est ouvert. Vous pouvez prendre la clé du véhicule..
        /// </summary>
        public static string KeyCabinetOpenedMessage {
            get {
                return ResourceManager.GetString("KeyCabinetOpenedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Déverrouillez le véhicule puis maintenez appuyé le bouton des clés jusqu&apos;à ce que la clé se soit correctement déverrouillée..
        /// </summary>
        public static string KeyCabinetStartBookingInstructionMessage {
            get {
                return ResourceManager.GetString("KeyCabinetStartBookingInstructionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La clé doit être fermement maintenue dans le logement approprié jusqu’à ce que le coffre à clé soit de nouveau verrouillé..
        /// </summary>
        public static string KeyRestitutionPromptMessage {
            get {
                return ResourceManager.GetString("KeyRestitutionPromptMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Si toutefois le coffre à clés ne se déverrouille pas automatiquement, maintenez appuyé le bouton des clés jusqu&apos;à ce que la clé se soit correctement déverrouillée. .
        /// </summary>
        public static string KeyCabinetBookingBlockingAnomalyInstructions {
            get {
                return ResourceManager.GetString("KeyCabinetBookingBlockingAnomalyInstructions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à KEY CABINET.
        /// </summary>
        public static string KeyCabinetMode {
            get {
                return ResourceManager.GetString("KeyCabinetMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez cliquer sur OK après avoir bien remis la clé dans le coffre..
        /// </summary>
        public static string KeyCabinetStopBookingInstructionTitle {
            get {
                return ResourceManager.GetString("KeyCabinetStopBookingInstructionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Suite à la saisie de l&apos;accès à fermer à clé, replacez la clé dans son logement comme indiqué ci-après et ensuite validez..
        /// </summary>
        public static string KeyCabinetStopBookingInstructionMessage {
            get {
                return ResourceManager.GetString("KeyCabinetStopBookingInstructionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous n&apos;avez pas entré de pourcentage, merci de renseigner un pourcentage de batterie ou de carburant..
        /// </summary>
        public static string KeyCabinetBookingEnergyCounterPrompt {
            get {
                return ResourceManager.GetString("KeyCabinetBookingEnergyCounterPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à % de batterie ou carburant.
        /// </summary>
        public static string EnergyPercentage {
            get {
                return ResourceManager.GetString("EnergyPercentage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compteur kilométrique.
        /// </summary>
        public static string VehicleMileage {
            get {
                return ResourceManager.GetString("VehicleMileage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Précédent : {0} km.
        /// </summary>
        public static string PreviousMileageStringFormat {
            get {
                return ResourceManager.GetString("PreviousMileageStringFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous devez renseigner le kilométrage du véhicule..
        /// </summary>
        public static string VehicleMileageNeedsToBeDefined {
            get {
                return ResourceManager.GetString("VehicleMileageNeedsToBeDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le kilométrage spécifié est inférieur au précédent, confirmez-vous ce kilométrage?.
        /// </summary>
        public static string InvalidCurrentMileageAlert {
            get {
                return ResourceManager.GetString("InvalidCurrentMileageAlert", resourceCulture);
            }
        }
    }
}
