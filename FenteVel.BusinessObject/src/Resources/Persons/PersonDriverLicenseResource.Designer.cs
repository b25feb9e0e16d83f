namespace FenteVel.BusinessObject.Resources.Persons {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée, destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class PersonDriverLicenseResource {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PersonDriverLicenseResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Persons.PersonDriverLicenseResource", typeof(PersonDriverLicenseResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Pays de délivrance.
        /// </summary>
        public static string Country_Display {
            get {
                return ResourceManager.GetString("Country_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur doit être comprise entre {2} et {1} caractères (actuellement {0} caractères).
        /// </summary>
        public static string Country_Length {
            get {
                return ResourceManager.GetString("Country_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le pays de délivrance est requis.
        /// </summary>
        public static string Country_Required {
            get {
                return ResourceManager.GetString("Country_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date de délivrance.
        /// </summary>
        public static string Date_Display {
            get {
                return ResourceManager.GetString("Date_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La date de délivrance doit être future ou exactement à la date du jour.
        /// </summary>
        public static string Date_Lower {
            get {
                return ResourceManager.GetString("Date_Lower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contenu de la licence.
        /// </summary>
        public static string LicenseContent_Display {
            get {
                return ResourceManager.GetString("LicenseContent_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le contenu de la licence n&apos;est pas dans un format valide.
        /// </summary>
        public static string LicenseContent_InvalidFormat {
            get {
                return ResourceManager.GetString("LicenseContent_InvalidFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur doit être comprise entre {2} et {1} caractères (actuellement {0} caractères).
        /// </summary>
        public static string LicenseContent_Length {
            get {
                return ResourceManager.GetString("LicenseContent_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le contenu de la licence est requis.
        /// </summary>
        public static string LicenseContent_Required {
            get {
                return ResourceManager.GetString("LicenseContent_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Format du contenu de la licence.
        /// </summary>
        public static string LicenseContentFormat_Display {
            get {
                return ResourceManager.GetString("LicenseContentFormat_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Notice de la licence.
        /// </summary>
        public static string LicenseNotice_Display {
            get {
                return ResourceManager.GetString("LicenseNotice_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type du permis de conduire.
        /// </summary>
        public static string LicenseType_Display {
            get {
                return ResourceManager.GetString("LicenseType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numéro.
        /// </summary>
        public static string Number_Display {
            get {
                return ResourceManager.GetString("Number_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur du numéro doit être comprise entre {2} et {1} caractères (actuellement {0} caractères).
        /// </summary>
        public static string Number_Length {
            get {
                return ResourceManager.GetString("Number_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le numéro est requis.
        /// </summary>
        public static string Number_Required {
            get {
                return ResourceManager.GetString("Number_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Licence.
        /// </summary>
        public static string PersonDriverLicense_Display {
            get {
                return ResourceManager.GetString("PersonDriverLicense_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Permis B.
        /// </summary>
        public static string PersonDriverLicenseCategory_B {
            get {
                return ResourceManager.GetString("PersonDriverLicenseCategory_B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Permis BEA.
        /// </summary>
        public static string PersonDriverLicenseCategory_BEA {
            get {
                return ResourceManager.GetString("PersonDriverLicenseCategory_BEA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les informations du permis sont dans un format incorrect.
        /// </summary>
        public static string PersonDriverLicenseCategory_InvalidFormat {
            get {
                return ResourceManager.GetString("PersonDriverLicenseCategory_InvalidFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonDriverLicenseCategory_Moto.
        /// </summary>
        public static string PersonDriverLicenseCategory_Moto {
            get {
                return ResourceManager.GetString("PersonDriverLicenseCategory_Moto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonDriverLicenseCategory_MotoAndCar.
        /// </summary>
        public static string PersonDriverLicenseCategory_MotoAndCar {
            get {
                return ResourceManager.GetString("PersonDriverLicenseCategory_MotoAndCar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez sélectionner un type de permis.
        /// </summary>
        public static string PersonDriverLicenseCategory_None {
            get {
                return ResourceManager.GetString("PersonDriverLicenseCategory_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonDriverLicenseCategory_Other.
        /// </summary>
        public static string PersonDriverLicenseCategory_Other {
            get {
                return ResourceManager.GetString("PersonDriverLicenseCategory_Other", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type.
        /// </summary>
        public static string Type_Display {
            get {
                return ResourceManager.GetString("Type_Display", resourceCulture);
            }
        }
    }
}
