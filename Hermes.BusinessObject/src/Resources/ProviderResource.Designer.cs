namespace Hermes.BusinessObject.Resources {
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
    public class ProviderResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ProviderResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Hermes.BusinessObject.Resources.ProviderResource", typeof(ProviderResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Options.
        /// </summary>
        public static string AdditionalOption_Display {
            get {
                return ResourceManager.GetString("AdditionalOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La taille du l&apos;option ne doit pas dépasser 1000 caractères..
        /// </summary>
        public static string AdditionalOption_Length {
            get {
                return ResourceManager.GetString("AdditionalOption_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Api key.
        /// </summary>
        public static string ApiLogin_Display {
            get {
                return ResourceManager.GetString("ApiLogin_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Api password.
        /// </summary>
        public static string ApiPassword_Display {
            get {
                return ResourceManager.GetString("ApiPassword_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Api url.
        /// </summary>
        public static string ApiUrl_Display {
            get {
                return ResourceManager.GetString("ApiUrl_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code devise.
        /// </summary>
        public static string CurrencyCode_Display {
            get {
                return ResourceManager.GetString("CurrencyCode_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La taille de l&apos;option ne doit pas dépasser 3 caractères..
        /// </summary>
        public static string CurrencyCode_Length {
            get {
                return ResourceManager.GetString("CurrencyCode_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le Code devise ne doit pas être vide..
        /// </summary>
        public static string CurrencyCode_Required {
            get {
                return ResourceManager.GetString("CurrencyCode_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Login.
        /// </summary>
        public static string Login_Display {
            get {
                return ResourceManager.GetString("Login_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La taille du login ne doit pas dépasser 50 caractères..
        /// </summary>
        public static string Login_Length {
            get {
                return ResourceManager.GetString("Login_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le login ne doit pas être vide..
        /// </summary>
        public static string Login_Required {
            get {
                return ResourceManager.GetString("Login_Required", resourceCulture);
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
        ///   Recherche une chaîne localisée semblable à Le nom est déjà affecté..
        /// </summary>
        public static string Name_Exist {
            get {
                return ResourceManager.GetString("Name_Exist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La taille du nom ne doit pas dépasser 50 caractères..
        /// </summary>
        public static string Name_Length {
            get {
                return ResourceManager.GetString("Name_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nom ne doit pas être vide..
        /// </summary>
        public static string Name_Required {
            get {
                return ResourceManager.GetString("Name_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mot de passe.
        /// </summary>
        public static string Password_Display {
            get {
                return ResourceManager.GetString("Password_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La taille du mot de passe doit être comprise entre 8 et 20 caractères..
        /// </summary>
        public static string Password_Length {
            get {
                return ResourceManager.GetString("Password_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le mot de passe ne doit pas être vide..
        /// </summary>
        public static string Password_Required {
            get {
                return ResourceManager.GetString("Password_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type de fournisseur.
        /// </summary>
        public static string ProviderType_Display {
            get {
                return ResourceManager.GetString("ProviderType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le type de fournisseur ne doit pas être vide..
        /// </summary>
        public static string ProviderType_Required {
            get {
                return ResourceManager.GetString("ProviderType_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez choisir un valeur pour le champs &apos;Catégorie&apos;..
        /// </summary>
        public static string ProviderTypeId_Required {
            get {
                return ResourceManager.GetString("ProviderTypeId_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Url.
        /// </summary>
        public static string Url_Display {
            get {
                return ResourceManager.GetString("Url_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La taille de l&apos;option ne doit pas dépasser 200 caractères..
        /// </summary>
        public static string Url_Length {
            get {
                return ResourceManager.GetString("Url_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;url ne doit pas être vide..
        /// </summary>
        public static string Url_Required {
            get {
                return ResourceManager.GetString("Url_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Login Web.
        /// </summary>
        public static string WebLogin_Display {
            get {
                return ResourceManager.GetString("WebLogin_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mot de passe Web.
        /// </summary>
        public static string WebPassword_Display {
            get {
                return ResourceManager.GetString("WebPassword_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Url Web.
        /// </summary>
        public static string WebUrl_Display {
            get {
                return ResourceManager.GetString("WebUrl_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Url de retour Web.
        /// </summary>
        public static string WebUrlReturn_Display {
            get {
                return ResourceManager.GetString("WebUrlReturn_Display", resourceCulture);
            }
        }
    }
}
