namespace Wheeler.BusinessObject.Resources {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class RegistrationResource {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal RegistrationResource() {
        }
        /// <summary>
        ///   Retourne l'instance de System.Resources.ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Wheeler.BusinessObject.Resources.RegistrationResource", typeof(RegistrationResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Dysfonctionnement de la configuration de l&apos;équipement de bord.
        /// </summary>
        public static string ConfigurationOnBoardDeviceTrouble_Display {
            get {
                return ResourceManager.GetString("ConfigurationOnBoardDeviceTrouble_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Première date d&apos;immatriculation.
        /// </summary>
        public static string FirstRegistrationDate_Display {
            get {
                return ResourceManager.GetString("FirstRegistrationDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numéro de série.
        /// </summary>
        public static string IdentificationNumber_Display {
            get {
                return ResourceManager.GetString("IdentificationNumber_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le numéro de série doit faire 17 caractères.
        /// </summary>
        public static string IdentificationNumber_Length {
            get {
                return ResourceManager.GetString("IdentificationNumber_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le numéro de série est obligatoire.
        /// </summary>
        public static string IdentificationNumber_Required {
            get {
                return ResourceManager.GetString("IdentificationNumber_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numéro du véhicule.
        /// </summary>
        public static string Number_Display {
            get {
                return ResourceManager.GetString("Number_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ce numéro de véhicule est déjà attribué à un autre véhicule.
        /// </summary>
        public static string Number_Exist {
            get {
                return ResourceManager.GetString("Number_Exist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le numéro de véhicule doit faire 6 caractères.
        /// </summary>
        public static string Number_Length {
            get {
                return ResourceManager.GetString("Number_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le numéro de véhicule est obligatoire.
        /// </summary>
        public static string Number_Required {
            get {
                return ResourceManager.GetString("Number_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Image.
        /// </summary>
        public static string Picture_Display {
            get {
                return ResourceManager.GetString("Picture_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} n&apos;est pas un format d&apos;image valide.
        /// </summary>
        public static string Picture_Format {
            get {
                return ResourceManager.GetString("Picture_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;image ne doit pas dépasser 150 Ko.
        /// </summary>
        public static string Picture_Length {
            get {
                return ResourceManager.GetString("Picture_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date d&apos;immatriculation.
        /// </summary>
        public static string RegistrationDate_Display {
            get {
                return ResourceManager.GetString("RegistrationDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Missing validation.
        /// </summary>
        public static string RequireValidation_Display {
            get {
                return ResourceManager.GetString("RequireValidation_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Seats.
        /// </summary>
        public static string Seats_Display {
            get {
                return ResourceManager.GetString("Seats_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Seats overload.
        /// </summary>
        public static string SeatsOverload_Display {
            get {
                return ResourceManager.GetString("SeatsOverload_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Number of seat must be 2 digit maximum.
        /// </summary>
        public static string SeatsOverload_Length {
            get {
                return ResourceManager.GetString("SeatsOverload_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le véhicule est obligatoire.
        /// </summary>
        public static string Vehicle_Required {
            get {
                return ResourceManager.GetString("Vehicle_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Créé depuis la configuration de l&apos;équipement de bord.
        /// </summary>
        public static string VehicleCreationType_CreatedConfiguration {
            get {
                return ResourceManager.GetString("VehicleCreationType_CreatedConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Créé depuis les fichiers.
        /// </summary>
        public static string VehicleCreationType_CreatedFiles {
            get {
                return ResourceManager.GetString("VehicleCreationType_CreatedFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type de création du véhicule.
        /// </summary>
        public static string VehicleCreationType_Display {
            get {
                return ResourceManager.GetString("VehicleCreationType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numéro du véhicule, modèle et marque manquant de la base de donnée externe => Traitement à utilisé les données internes uniquement.
        /// </summary>
        public static string VehicleCreationType_MissingBrandFromExternal {
            get {
                return ResourceManager.GetString("VehicleCreationType_MissingBrandFromExternal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numéro du véhicule, modèle et marque manquant de la base de donnée interne => Logiciel incohérent.
        /// </summary>
        public static string VehicleCreationType_MissingBrandFromInternal {
            get {
                return ResourceManager.GetString("VehicleCreationType_MissingBrandFromInternal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numéro du véhicule, modèle et marque manquant de base de donnée externe => Traitement à utilisé les données internes uniquement.
        /// </summary>
        public static string VehicleCreationType_MissingModelFromExternal {
            get {
                return ResourceManager.GetString("VehicleCreationType_MissingModelFromExternal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numéro du véhicule, modèle et marque manquant de la base de donnée interne => Logiciel incohérent.
        /// </summary>
        public static string VehicleCreationType_MissingModelFromInternal {
            get {
                return ResourceManager.GetString("VehicleCreationType_MissingModelFromInternal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numéro du véhicule manquant de la base de donnée externe => Traitement à utilisé les données internes uniquement.
        /// </summary>
        public static string VehicleCreationType_MissingNationalIdentificationNumberFromExternal {
            get {
                return ResourceManager.GetString("VehicleCreationType_MissingNationalIdentificationNumberFromExternal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numéro du véhicule manquant de la base de donnée interne => Logiciel incohérent.
        /// </summary>
        public static string VehicleCreationType_MissingNationalIdentificationNumberFromInternal {
            get {
                return ResourceManager.GetString("VehicleCreationType_MissingNationalIdentificationNumberFromInternal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inconnu.
        /// </summary>
        public static string VehicleCreationType_Unknown {
            get {
                return ResourceManager.GetString("VehicleCreationType_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Utiliser les données internes.
        /// </summary>
        public static string VehicleCreationType_UsingInternalData {
            get {
                return ResourceManager.GetString("VehicleCreationType_UsingInternalData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Créer véhicule.
        /// </summary>
        public static string VehicleOptions_Display {
            get {
                return ResourceManager.GetString("VehicleOptions_Display", resourceCulture);
            }
        }
    }
}
