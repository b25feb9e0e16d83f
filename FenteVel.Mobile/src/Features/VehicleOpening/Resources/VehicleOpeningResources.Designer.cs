namespace FenteVel.Mobile.Features.VehicleOpening.Resources {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la recherche de chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class VehicleOpeningResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal VehicleOpeningResources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.Equals(null, resourceMan)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.Mobile.Features.VehicleOpening.Resources.VehicleOpeningResources", typeof(VehicleOpeningResources).Assembly);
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
        
        public static string StartingBookingPopupTitle {
            get {
                return ResourceManager.GetString("StartingBookingPopupTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne traduite semblable à Ouverture des portes.
        /// </summary>
        public static string OpeningVehiclePopupTitle {
            get {
                return ResourceManager.GetString("OpeningVehiclePopupTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne traduite semblable à Fermeture des portes.
        /// </summary>
        public static string ClosingVehiclePopupTitle {
            get {
                return ResourceManager.GetString("ClosingVehiclePopupTitle", resourceCulture);
            }
        }
        
        public static string StartingBookingPopupDescription {
            get {
                return ResourceManager.GetString("StartingBookingPopupDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne traduite semblable à Votre véhicule s&apos;ouvrira dans quelques instants.
        /// </summary>
        public static string OpeningVehiclePopupDescription {
            get {
                return ResourceManager.GetString("OpeningVehiclePopupDescription", resourceCulture);
            }
        }

        public static string ClosingVehiclePopupDescription {
            get {
                return ResourceManager.GetString("ClosingVehiclePopupDescription", resourceCulture);
            }
        }
        
        public static string ErrorLockPopupTitle {
            get {
                return ResourceManager.GetString("ErrorLockPopupTitle", resourceCulture);
            }
        }
        
        public static string ErrorLockPopupDescription {
            get {
                return ResourceManager.GetString("ErrorLockPopupDescription", resourceCulture);
            }
        }
        
        public static string OpenVehicleError_AlreadyOpen {
            get {
                return ResourceManager.GetString("OpenVehicleError_AlreadyOpen", resourceCulture);
            }
        }
    }
}
