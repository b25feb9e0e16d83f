namespace FenteVel.BusinessObject.Resources.Anomalies {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class InventoryResource {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal InventoryResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Anomalies.InventoryResource", typeof(InventoryResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Anomalies.
        /// </summary>
        public static string AnomalyCount_Display {
            get {
                return ResourceManager.GetString("AnomalyCount_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Statut.
        /// </summary>
        public static string BikeState_Display {
            get {
                return ResourceManager.GetString("BikeState_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le pourcentage d&apos;énergie est requis et doit être entre 0 et 100.
        /// </summary>
        public static string EnergyPercentage_Error {
            get {
                return ResourceManager.GetString("EnergyPercentage_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Remarques sur l&apos;apparence externe.
        /// </summary>
        public static string ExteriorNote_Display {
            get {
                return ResourceManager.GetString("ExteriorNote_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Remarques sur l&apos;apparence intérieure.
        /// </summary>
        public static string InteriorNote_Display {
            get {
                return ResourceManager.GetString("InteriorNote_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inventaire.
        /// </summary>
        public static string Inventory_Display {
            get {
                return ResourceManager.GetString("Inventory_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Retour.
        /// </summary>
        public static string InventoryType_CheckIn {
            get {
                return ResourceManager.GetString("InventoryType_CheckIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Départ.
        /// </summary>
        public static string InventoryType_CheckOut {
            get {
                return ResourceManager.GetString("InventoryType_CheckOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Abonné.
        /// </summary>
        public static string InventoryType_EFleetSubscriber {
            get {
                return ResourceManager.GetString("InventoryType_EFleetSubscriber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Boite à clé.
        /// </summary>
        public static string InventoryType_KeyCabinet {
            get {
                return ResourceManager.GetString("InventoryType_KeyCabinet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestionnaire.
        /// </summary>
        public static string InventoryType_Manager {
            get {
                return ResourceManager.GetString("InventoryType_Manager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le kilométrage est requis.
        /// </summary>
        public static string Kilometers_Error {
            get {
                return ResourceManager.GetString("Kilometers_Error", resourceCulture);
            }
        }
    }
}
