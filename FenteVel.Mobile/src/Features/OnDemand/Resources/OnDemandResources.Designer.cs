namespace FenteVel.Mobile.Features.OnDemand.Resources {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class OnDemandResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal OnDemandResources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.Equals(null, resourceMan)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.Mobile.Features.OnDemand.Resources.OnDemandResources", typeof(OnDemandResources).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Véhicule à la demande.
        /// </summary>
        public static string OnDemandVehicle {
            get {
                return ResourceManager.GetString("OnDemandVehicle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Partir maintenant.
        /// </summary>
        public static string LeaveNow {
            get {
                return ResourceManager.GetString("LeaveNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Prenez un véhicule immédiatement... .
        /// </summary>
        public static string OnDemandInformation {
            get {
                return ResourceManager.GetString("OnDemandInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Prendre maintenant un véhicule?.
        /// </summary>
        public static string LeaveNowQuestion {
            get {
                return ResourceManager.GetString("LeaveNowQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0:0.00} {1}/h.
        /// </summary>
        public static string PricePerHourFormat {
            get {
                return ResourceManager.GetString("PricePerHourFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez vous rapprocher de l&apos;un de nos véhicules pour pouvoir réserver.  Voici les véhicules disponibles à proximité de votre position.
        /// </summary>
        public static string OnDemandNoVehicleNearbyToastText {
            get {
                return ResourceManager.GetString("OnDemandNoVehicleNearbyToastText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ne peut être réservé pour l&apos;instant.
        /// </summary>
        public static string OnDemandNoVehiclesAvailableForBookingToastText {
            get {
                return ResourceManager.GetString("OnDemandNoVehiclesAvailableForBookingToastText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La réservation n&apos;a pas abouti. Veuillez rapprocher votre positionistance de votre véhicule que vous avez sélectionné dans notre carte, point vert.
        /// </summary>
        public static string VehicleOutOfBoundsMessage {
            get {
                return ResourceManager.GetString("VehicleOutOfBoundsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Il y a déjà une réservation en cours.
        /// </summary>
        public static string OnDemandBookingImpossibleBecauseBookingOnGoing {
            get {
                return ResourceManager.GetString("OnDemandBookingImpossibleBecauseBookingOnGoing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La réservation n&apos;est pas possible pour des raisons techniques désolé. Merci d&apos;essayer un peu plus tard.
        /// </summary>
        public static string OnDemandBookingImpossible {
            get {
                return ResourceManager.GetString("OnDemandBookingImpossible", resourceCulture);
            }
        }
    }
}
