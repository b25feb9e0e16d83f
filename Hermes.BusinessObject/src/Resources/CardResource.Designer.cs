namespace Hermes.BusinessObject.Resources {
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
    public class CardResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CardResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Hermes.BusinessObject.Resources.CardResource", typeof(CardResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Expiration.
        /// </summary>
        public static string ExpirationCard_Display {
            get {
                return ResourceManager.GetString("ExpirationCard_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mois d&apos;expiration.
        /// </summary>
        public static string ExpirationMonth_Display {
            get {
                return ResourceManager.GetString("ExpirationMonth_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le mois d&apos;expiration doit être compris entre 1 et 12..
        /// </summary>
        public static string ExpirationMonth_Required {
            get {
                return ResourceManager.GetString("ExpirationMonth_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Année d&apos;expiration.
        /// </summary>
        public static string ExpirationYear_Display {
            get {
                return ResourceManager.GetString("ExpirationYear_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;année d&apos;expiration doit être supérieur à 1999..
        /// </summary>
        public static string ExpirationYear_Required {
            get {
                return ResourceManager.GetString("ExpirationYear_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numero.
        /// </summary>
        public static string Number_Display {
            get {
                return ResourceManager.GetString("Number_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La taille du numero ne doit pas dépasser 20 caractères..
        /// </summary>
        public static string Number_Length {
            get {
                return ResourceManager.GetString("Number_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le fournisseur ne peut être vide..
        /// </summary>
        public static string Provider_Required {
            get {
                return ResourceManager.GetString("Provider_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Label.
        /// </summary>
        public static string Tag_Display {
            get {
                return ResourceManager.GetString("Tag_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La taille du label ne doit pas dépasser 50 caractères..
        /// </summary>
        public static string Tag_Length {
            get {
                return ResourceManager.GetString("Tag_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le label ne peut être vide..
        /// </summary>
        public static string Tag_Required {
            get {
                return ResourceManager.GetString("Tag_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Token.
        /// </summary>
        public static string Token_Display {
            get {
                return ResourceManager.GetString("Token_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La taille du token ne doit pas dépasser 100 caractères..
        /// </summary>
        public static string Token_Length {
            get {
                return ResourceManager.GetString("Token_Length", resourceCulture);
            }
        }
    }
}
