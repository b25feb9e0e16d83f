namespace FenteVel.BusinessObject.Resources.Bookings {
    /// <summary>
    ///   Une classe de ressource fortement typée pour la recherche des chaînes localisées, etc.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class BookingSimulateParameterResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal BookingSimulateParameterResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager actuellement mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Bookings.BookingSimulateParameterResource" +
                                    "", typeof(BookingSimulateParameterResource).Assembly);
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
        
        public static string Date_TooFarAhead {
            get {
                return ResourceManager.GetString("Date_TooFarAhead", resourceCulture);
            }
        }
        
        public static string Distance_End_Invalid {
            get {
                return ResourceManager.GetString("Distance_End_Invalid", resourceCulture);
            }
        }
        
        public static string Distance_Invalid {
            get {
                return ResourceManager.GetString("Distance_Invalid", resourceCulture);
            }
        }
        
        public static string Distance_Min {
            get {
                return ResourceManager.GetString("Distance_Min", resourceCulture);
            }
        }
        
        public static string EndDate_Invalid {
            get {
                return ResourceManager.GetString("EndDate_Invalid", resourceCulture);
            }
        }
        
        public static string EndDate_Required {
            get {
                return ResourceManager.GetString("EndDate_Required", resourceCulture);
            }
        }
        
        public static string Failure_StopBooking_Invoice {
            get {
                return ResourceManager.GetString("Failure_StopBooking_Invoice", resourceCulture);
            }
        }
        
        public static string Kilometers_End_Invalid {
            get {
                return ResourceManager.GetString("Kilometers_End_Invalid", resourceCulture);
            }
        }
        
        public static string Kilometers_Invalid {
            get {
                return ResourceManager.GetString("Kilometers_Invalid", resourceCulture);
            }
        }
        
        public static string Kilometers_Min {
            get {
                return ResourceManager.GetString("Kilometers_Min", resourceCulture);
            }
        }
        
        public static string KmPerHour_Error {
            get {
                return ResourceManager.GetString("KmPerHour_Error", resourceCulture);
            }
        }
        
        public static string StartDate_Invalid {
            get {
                return ResourceManager.GetString("StartDate_Invalid", resourceCulture);
            }
        }
        
        public static string StartDate_Required {
            get {
                return ResourceManager.GetString("StartDate_Required", resourceCulture);
            }
        }
        
        public static string Status_Invalid {
            get {
                return ResourceManager.GetString("Status_Invalid", resourceCulture);
            }
        }
        
        public static string Status_Invalid_Display {
            get {
                return ResourceManager.GetString("Status_Invalid_Display", resourceCulture);
            }
        }
        
        public static string Status_Invalid_Invoice {
            get {
                return ResourceManager.GetString("Status_Invalid_Invoice", resourceCulture);
            }
        }
        
        public static string Status_Invalid_Payment {
            get {
                return ResourceManager.GetString("Status_Invalid_Payment", resourceCulture);
            }
        }
    }
}
