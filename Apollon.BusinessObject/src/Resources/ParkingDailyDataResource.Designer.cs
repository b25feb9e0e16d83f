namespace Apollon.BusinessObject.Resources {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la recherche des chaînes habillées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ParkingDailyDataResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ParkingDailyDataResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Apollon.BusinessObject.Resources.ParkingDailyDataResource", typeof(ParkingDailyDataResource).Assembly);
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
        
        public static string ActualSaturation {
            get {
                return ResourceManager.GetString("ActualSaturation", resourceCulture);
            }
        }
        
        public static string BookingSubscribers {
            get {
                return ResourceManager.GetString("BookingSubscribers", resourceCulture);
            }
        }
        
        public static string Lateness {
            get {
                return ResourceManager.GetString("Lateness", resourceCulture);
            }
        }
        
        public static string LatenessAndNoshows {
            get {
                return ResourceManager.GetString("LatenessAndNoshows", resourceCulture);
            }
        }
        
        public static string NoShows {
            get {
                return ResourceManager.GetString("NoShows", resourceCulture);
            }
        }
        
        public static string PredictedSaturation {
            get {
                return ResourceManager.GetString("PredictedSaturation", resourceCulture);
            }
        }
        
        public static string PredictedSaturationLowerBound {
            get {
                return ResourceManager.GetString("PredictedSaturationLowerBound", resourceCulture);
            }
        }
        
        public static string PredictedSaturationUpperBound {
            get {
                return ResourceManager.GetString("PredictedSaturationUpperBound", resourceCulture);
            }
        }
        
        public static string RegularBookings {
            get {
                return ResourceManager.GetString("RegularBookings", resourceCulture);
            }
        }
        
        public static string Subscribers {
            get {
                return ResourceManager.GetString("Subscribers", resourceCulture);
            }
        }
        
        public static string UnsuccessfulResearchCountWithPersonalContract {
            get {
                return ResourceManager.GetString("UnsuccessfulResearchCountWithPersonalContract", resourceCulture);
            }
        }
        
        public static string UnsuccessfulResearchCountWithProfessionalContract {
            get {
                return ResourceManager.GetString("UnsuccessfulResearchCountWithProfessionalContract", resourceCulture);
            }
        }
    }
}
