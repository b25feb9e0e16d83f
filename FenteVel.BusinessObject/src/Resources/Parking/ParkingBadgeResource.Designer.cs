namespace FenteVel.BusinessObject.Resources.Parking {
    /// <summary>
    ///   Chaînes de caractères liées au badge pour le parking.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ParkingBadgeResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ParkingBadgeResource() {
        }
        
        /// <summary>
        ///   Retourne une instance de ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Parking.ParkingBadgeResource", typeof(ParkingBadgeResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Nombre de badges de secours.
        /// </summary>
        public static string BackupBadge_Display {
            get {
                return ResourceManager.GetString("BackupBadge_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nombre doit être plus grand que {0}.
        /// </summary>
        public static string Count_Error {
            get {
                return ResourceManager.GetString("Count_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Badge Maitre .
        /// </summary>
        public static string MasterBadge_Display {
            get {
                return ResourceManager.GetString("MasterBadge_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Un badge maître ne peut pas être saisi comme badge de secours.
        /// </summary>
        public static string MasterBadge_Error {
            get {
                return ResourceManager.GetString("MasterBadge_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numéro de badge.
        /// </summary>
        public static string Number_Display {
            get {
                return ResourceManager.GetString("Number_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le format du numéro du badge de parking est invalide.
        /// </summary>
        public static string Number_Format {
            get {
                return ResourceManager.GetString("Number_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le numéro de badge de parking doit comporter au maximum {1} caractères.
        /// </summary>
        public static string Number_Length {
            get {
                return ResourceManager.GetString("Number_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La saisie du numéro de badge de parking est obligatoire.
        /// </summary>
        public static string Number_Required {
            get {
                return ResourceManager.GetString("Number_Required", resourceCulture);
            }
        }
    }
}
