namespace LORMEVEX.BusinessObject.Validation.Resources {
    
    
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
    public class LocationValidationResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LocationValidationResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LORMEVEX.BusinessObject.Validation.Resources.LocationValidationResource", typeof(LocationValidationResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Adresse : La valeur ne respecte pas la longueur autorisée de 250 caractères..
        /// </summary>
        public static string Address_Length {
            get {
                return ResourceManager.GetString("Address_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Adresse : ce champs est obligatoire..
        /// </summary>
        public static string Address_Required {
            get {
                return ResourceManager.GetString("Address_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Informations complémentaires d&apos;adresse : La valeur ne respecte pas la longueur autorisée de 250 caractères..
        /// </summary>
        public static string AddressAdditionalDetails_Length {
            get {
                return ResourceManager.GetString("AddressAdditionalDetails_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ville : La valeur ne respecte pas la longueur autorisée de 100 caractères..
        /// </summary>
        public static string City_Length {
            get {
                return ResourceManager.GetString("City_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ville : ce champs est obligatoire..
        /// </summary>
        public static string City_Required {
            get {
                return ResourceManager.GetString("City_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Adresse : La valeur 48170 des données excède le format autorisé..
        /// </summary>
        public static string Code_Length {
            get {
                return ResourceManager.GetString("Code_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Adresse : ce champs est obligatoire..
        /// </summary>
        public static string Code_Required {
            get {
                return ResourceManager.GetString("Code_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Client : ce champs est obligatoire..
        /// </summary>
        public static string Customer_Required {
            get {
                return ResourceManager.GetString("Customer_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Description : La valeur ne respecte pas la longueur autorisée de 250 caractères..
        /// </summary>
        public static string Description_Length {
            get {
                return ResourceManager.GetString("Description_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Latitude : ce champs est obligatoire..
        /// </summary>
        public static string Latitude_Required {
            get {
                return ResourceManager.GetString("Latitude_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Longitude : ce champs est obligatoire..
        /// </summary>
        public static string Longitude_Required {
            get {
                return ResourceManager.GetString("Longitude_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Direction : La valeur ne respecte pas la longueur autorisée de 250 caractères..
        /// </summary>
        public static string ManagerDepartement_Length {
            get {
                return ResourceManager.GetString("ManagerDepartement_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Courriel du gestionnaire : La valeur ne respecte pas la longueur autorisée de 250 caractères..
        /// </summary>
        public static string ManagerEmail_Length {
            get {
                return ResourceManager.GetString("ManagerEmail_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom du gestionnaire : La valeur ne respecte pas la longueur autorisée de 250 caractères..
        /// </summary>
        public static string ManagerName_Length {
            get {
                return ResourceManager.GetString("ManagerName_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Téléphone du gestionnaire : La valeur ne respecte pas la longueur autorisée de 250 caractères..
        /// </summary>
        public static string ManagerPhone_Length {
            get {
                return ResourceManager.GetString("ManagerPhone_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cette localisation est déjà présente dans le système.
        /// </summary>
        public static string Name_Exist {
            get {
                return ResourceManager.GetString("Name_Exist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom : La valeur ne respecte pas la longueur autorisée de 250 caractères..
        /// </summary>
        public static string Name_Length {
            get {
                return ResourceManager.GetString("Name_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom : ce champs est obligatoire..
        /// </summary>
        public static string Name_Required {
            get {
                return ResourceManager.GetString("Name_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous ne pouvez désactiver cette localisation car elle est actuellement utilisé pour la planification..
        /// </summary>
        public static string PlanningBlocked_Error {
            get {
                return ResourceManager.GetString("PlanningBlocked_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code Postal : La valeur ne respecte pas la longueur autorisée de 10 caractères..
        /// </summary>
        public static string PostalCode_Length {
            get {
                return ResourceManager.GetString("PostalCode_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code Postal : ce champs est obligatoire..
        /// </summary>
        public static string PostalCode_Required {
            get {
                return ResourceManager.GetString("PostalCode_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rayon : les données fournies sont en dehors de la période autorisée.
        /// </summary>
        public static string Radius_OutOfRange {
            get {
                return ResourceManager.GetString("Radius_OutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rayon : ce champs est obligatoire.
        /// </summary>
        public static string Radius_Required {
            get {
                return ResourceManager.GetString("Radius_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom court : La valeur ne respecte pas la longueur autorisée de 25 caractères..
        /// </summary>
        public static string ShortName_Length {
            get {
                return ResourceManager.GetString("ShortName_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nombre de place de stationnement : les données fournies sont en dehors de la période autorisée.
        /// </summary>
        public static string SlotNumber_OutOfRange {
            get {
                return ResourceManager.GetString("SlotNumber_OutOfRange", resourceCulture);
            }
        }
    }
}
