namespace LORMEVEX.BusinessObject.Resources {
    
    
    /// <summary>
    ///   Classe de ressource fortement typée destinée, entre autres, à la recherche des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class LocationResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LocationResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LORMEVEX.BusinessObject.Resources.LocationResource", typeof(LocationResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Actif.
        /// </summary>
        public static string Active_Display {
            get {
                return ResourceManager.GetString("Active_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Adresse.
        /// </summary>
        public static string Address_Display {
            get {
                return ResourceManager.GetString("Address_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Informations complémentaires d&apos;adresse.
        /// </summary>
        public static string AddressAdditionalDetails_Display {
            get {
                return ResourceManager.GetString("AddressAdditionalDetails_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Entre points parking.
        /// </summary>
        public static string BetweenSite_Display {
            get {
                return ResourceManager.GetString("BetweenSite_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ville.
        /// </summary>
        public static string City_Display {
            get {
                return ResourceManager.GetString("City_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code.
        /// </summary>
        public static string Code_Display {
            get {
                return ResourceManager.GetString("Code_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coordonnées GPS.
        /// </summary>
        public static string Coordinates_Display {
            get {
                return ResourceManager.GetString("Coordinates_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pays.
        /// </summary>
        public static string Country_Display {
            get {
                return ResourceManager.GetString("Country_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimé.
        /// </summary>
        public static string Deleted_Display {
            get {
                return ResourceManager.GetString("Deleted_Display", resourceCulture);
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
        ///   Recherche une chaîne localisée semblable à Latitude.
        /// </summary>
        public static string Latitude_Display {
            get {
                return ResourceManager.GetString("Latitude_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type de localisation.
        /// </summary>
        public static string LocationType_Display {
            get {
                return ResourceManager.GetString("LocationType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Adresse.
        /// </summary>
        public static string LocationTypeEntityEnum_Address {
            get {
                return ResourceManager.GetString("LocationTypeEntityEnum_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Covoiturage.
        /// </summary>
        public static string LocationTypeEntityEnum_CarpoolingAddress {
            get {
                return ResourceManager.GetString("LocationTypeEntityEnum_CarpoolingAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Station recharge.
        /// </summary>
        public static string LocationTypeEntityEnum_ElectricRechargingStation {
            get {
                return ResourceManager.GetString("LocationTypeEntityEnum_ElectricRechargingStation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à aire d&apos;installation.
        /// </summary>
        public static string LocationTypeEntityEnum_InstallationArea {
            get {
                return ResourceManager.GetString("LocationTypeEntityEnum_InstallationArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Atelier d&apos;entretien.
        /// </summary>
        public static string LocationTypeEntityEnum_Maintenance {
            get {
                return ResourceManager.GetString("LocationTypeEntityEnum_Maintenance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Parking.
        /// </summary>
        public static string LocationTypeEntityEnum_ParkingLot {
            get {
                return ResourceManager.GetString("LocationTypeEntityEnum_ParkingLot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à autostop.
        /// </summary>
        public static string LocationTypeEntityEnum_RideSharingArea {
            get {
                return ResourceManager.GetString("LocationTypeEntityEnum_RideSharingArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Longitude.
        /// </summary>
        public static string Longitude_Display {
            get {
                return ResourceManager.GetString("Longitude_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Direction.
        /// </summary>
        public static string ManagerDepartment_Display {
            get {
                return ResourceManager.GetString("ManagerDepartment_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Courriel du Gestionnaire.
        /// </summary>
        public static string ManagerEmail_Display {
            get {
                return ResourceManager.GetString("ManagerEmail_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom du Gestionnaire.
        /// </summary>
        public static string ManagerName_Display {
            get {
                return ResourceManager.GetString("ManagerName_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Téléphone du Gestionnaire.
        /// </summary>
        public static string ManagerPhone_Display {
            get {
                return ResourceManager.GetString("ManagerPhone_Display", resourceCulture);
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
        ///   Recherche une chaîne localisée semblable à utilisée dans la planification.
        /// </summary>
        public static string PlanningBlocked_Display {
            get {
                return ResourceManager.GetString("PlanningBlocked_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code Postal.
        /// </summary>
        public static string PostalCode_Display {
            get {
                return ResourceManager.GetString("PostalCode_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rayon.
        /// </summary>
        public static string Radius_Display {
            get {
                return ResourceManager.GetString("Radius_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom Court.
        /// </summary>
        public static string ShortName_Display {
            get {
                return ResourceManager.GetString("ShortName_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Places.
        /// </summary>
        public static string SlotNumber_Display {
            get {
                return ResourceManager.GetString("SlotNumber_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nombre de place de stationnement : les données fournies sont en dehors
        ///de la période autorisée.
        /// </summary>
        public static string SlotNumber_OutOfRange {
            get {
                return ResourceManager.GetString("SlotNumber_OutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fuseau horaire.
        /// </summary>
        public static string TimeZone_Display {
            get {
                return ResourceManager.GetString("TimeZone_Display", resourceCulture);
            }
        }
    }
}
