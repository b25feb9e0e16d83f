namespace TalraLor.BusinessObject.Resources.Housing {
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
    public class HousingTypeResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal HousingTypeResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalraLor.BusinessObject.Resources.Housing.HousingTypeResource", typeof(HousingTypeResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Borne vélo.
        /// </summary>
        public static string CategoryType_BikeTerminal {
            get {
                return ResourceManager.GetString("CategoryType_BikeTerminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ecran.
        /// </summary>
        public static string CategoryType_Display {
            get {
                return ResourceManager.GetString("CategoryType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Borne.
        /// </summary>
        public static string CategoryType_Housing {
            get {
                return ResourceManager.GetString("CategoryType_Housing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Armoire à clés.
        /// </summary>
        public static string CategoryType_KeyCabinet {
            get {
                return ResourceManager.GetString("CategoryType_KeyCabinet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Casier.
        /// </summary>
        public static string CategoryType_Locker {
            get {
                return ResourceManager.GetString("CategoryType_Locker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Télématique.
        /// </summary>
        public static string CategoryType_Telematic {
            get {
                return ResourceManager.GetString("CategoryType_Telematic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Non connecté.
        /// </summary>
        public static string CategoryType_Unconnected {
            get {
                return ResourceManager.GetString("CategoryType_Unconnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type.
        /// </summary>
        public static string HousingType_Display {
            get {
                return ResourceManager.GetString("HousingType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cyclop 4U.
        /// </summary>
        public static string HousingTypeEntityEnum_Cyclo4U {
            get {
                return ResourceManager.GetString("HousingTypeEntityEnum_Cyclo4U", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cyclop 4U casier.
        /// </summary>
        public static string HousingTypeEntityEnum_Cyclo4ULocker {
            get {
                return ResourceManager.GetString("HousingTypeEntityEnum_Cyclo4ULocker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à EcosSystems.
        /// </summary>
        public static string HousingTypeEntityEnum_EcosSystems {
            get {
                return ResourceManager.GetString("HousingTypeEntityEnum_EcosSystems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Galago.
        /// </summary>
        public static string HousingTypeEntityEnum_Galago {
            get {
                return ResourceManager.GetString("HousingTypeEntityEnum_Galago", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kerlink.
        /// </summary>
        public static string HousingTypeEntityEnum_Kerlink {
            get {
                return ResourceManager.GetString("HousingTypeEntityEnum_Kerlink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kuantic.
        /// </summary>
        public static string HousingTypeEntityEnum_Kuantic {
            get {
                return ResourceManager.GetString("HousingTypeEntityEnum_Kuantic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ODE.
        /// </summary>
        public static string HousingTypeEntityEnum_ODE {
            get {
                return ResourceManager.GetString("HousingTypeEntityEnum_ODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tallatra (QuanoNo).
        /// </summary>
        public static string HousingTypeEntityEnum_QuanoNoTallatra {
            get {
                return ResourceManager.GetString("HousingTypeEntityEnum_QuanoNoTallatra", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Telematic (QuanoNo).
        /// </summary>
        public static string HousingTypeEntityEnum_QuanoNoTelematic {
            get {
                return ResourceManager.GetString("HousingTypeEntityEnum_QuanoNoTelematic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Traka.
        /// </summary>
        public static string HousingTypeEntityEnum_Traka {
            get {
                return ResourceManager.GetString("HousingTypeEntityEnum_Traka", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sans connexion.
        /// </summary>
        public static string HousingTypeEntityEnum_Unconnected {
            get {
                return ResourceManager.GetString("HousingTypeEntityEnum_Unconnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mot de passe.
        /// </summary>
        public static string MessagePassword_Display {
            get {
                return ResourceManager.GetString("MessagePassword_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le mot de passe doit contenir {2} caractères minimum.
        /// </summary>
        public static string MessagePassword_Length {
            get {
                return ResourceManager.GetString("MessagePassword_Length", resourceCulture);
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
        ///   Recherche une chaîne localisée semblable à Le nom doit contenir {2} caractères minimum.
        /// </summary>
        public static string Name_Length {
            get {
                return ResourceManager.GetString("Name_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nom est obligatoire.
        /// </summary>
        public static string Name_Required {
            get {
                return ResourceManager.GetString("Name_Required", resourceCulture);
            }
        }
    }
}
