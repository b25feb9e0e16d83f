namespace TalraLor.BusinessObject.Resources.Housing {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class HousingVersionResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal HousingVersionResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalraLor.BusinessObject.Resources.Housing.HousingVersionResource", typeof(HousingVersionResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Fonctionnement bluetooth.
        /// </summary>
        public static string BluetoothEnabled_Display {
            get {
                return ResourceManager.GetString("BluetoothEnabled_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nouveautés.
        /// </summary>
        public static string Changelog_Display {
            get {
                return ResourceManager.GetString("Changelog_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le {0} doit contenir {2} caractères maximum.
        /// </summary>
        public static string Changelog_Length {
            get {
                return ResourceManager.GetString("Changelog_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fichier.
        /// </summary>
        public static string File_Display {
            get {
                return ResourceManager.GetString("File_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le {0} est obligatoire.
        /// </summary>
        public static string File_Required {
            get {
                return ResourceManager.GetString("File_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Version.
        /// </summary>
        public static string FullVersion_Display {
            get {
                return ResourceManager.GetString("FullVersion_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le type de la borne est obligatoire.
        /// </summary>
        public static string HousingType_Required {
            get {
                return ResourceManager.GetString("HousingType_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Message de la page &quot;Nouveautés&quot;.
        /// </summary>
        public static string MessageWithoutWhatsNewEnabled_Display {
            get {
                return ResourceManager.GetString("MessageWithoutWhatsNewEnabled_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Multi-Message.
        /// </summary>
        public static string MultiMessageEnabled_Display {
            get {
                return ResourceManager.GetString("MultiMessageEnabled_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date de publication.
        /// </summary>
        public static string PublicationDate_Display {
            get {
                return ResourceManager.GetString("PublicationDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Taille.
        /// </summary>
        public static string Size_Display {
            get {
                return ResourceManager.GetString("Size_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Statut.
        /// </summary>
        public static string Status_Display {
            get {
                return ResourceManager.GetString("Status_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le {0} doit contenir {2} caractères maximum.
        /// </summary>
        public static string Version_Length {
            get {
                return ResourceManager.GetString("Version_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le {0} doit être strictement suppérieure à {1}.
        /// </summary>
        public static string Version_Superior {
            get {
                return ResourceManager.GetString("Version_Superior", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Version A.
        /// </summary>
        public static string VersionA_Display {
            get {
                return ResourceManager.GetString("VersionA_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Version B.
        /// </summary>
        public static string VersionB_Display {
            get {
                return ResourceManager.GetString("VersionB_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Version C.
        /// </summary>
        public static string VersionC_Display {
            get {
                return ResourceManager.GetString("VersionC_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Version D.
        /// </summary>
        public static string VersionD_Display {
            get {
                return ResourceManager.GetString("VersionD_Display", resourceCulture);
            }
        }
    }
}
