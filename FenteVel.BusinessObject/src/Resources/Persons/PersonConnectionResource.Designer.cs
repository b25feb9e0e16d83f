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
    public class PersonConnectionResource {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PersonConnectionResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Persons.PersonConnectionResource", typeof(PersonConnectionResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Android.
        /// </summary>
        public static string Android_Display {
            get {
                return ResourceManager.GetString("Android_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur doit être comprise entre {2} et {1} caractères (actuellement {0} caractères).
        /// </summary>
        public static string ApplicationTokenPush_Length {
            get {
                return ResourceManager.GetString("ApplicationTokenPush_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Version de l&apos;application.
        /// </summary>
        public static string ApplicationVersion_Display {
            get {
                return ResourceManager.GetString("ApplicationVersion_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur doit être comprise entre {2} et {1} caractères (actuellement {0} caractères).
        /// </summary>
        public static string ApplicationVersion_Length {
            get {
                return ResourceManager.GetString("ApplicationVersion_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Identifiant du terminal.
        /// </summary>
        public static string DeviceId_Display {
            get {
                return ResourceManager.GetString("DeviceId_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur doit être comprise entre {2} et {1} caractères (actuellement {0} caractères).
        /// </summary>
        public static string DeviceId_Length {
            get {
                return ResourceManager.GetString("DeviceId_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Terminal.
        /// </summary>
        public static string DeviceName_Display {
            get {
                return ResourceManager.GetString("DeviceName_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur doit être comprise entre {2} et {1} caractères (actuellement {0} caractères).
        /// </summary>
        public static string DeviceName_Length {
            get {
                return ResourceManager.GetString("DeviceName_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type de terminal.
        /// </summary>
        public static string DeviceType_Display {
            get {
                return ResourceManager.GetString("DeviceType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Version du terminal.
        /// </summary>
        public static string DeviceVersion_Display {
            get {
                return ResourceManager.GetString("DeviceVersion_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La longueur doit être comprise entre {2} et {1} caractères (actuellement {0} caractères).
        /// </summary>
        public static string DeviceVersion_Length {
            get {
                return ResourceManager.GetString("DeviceVersion_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IOS.
        /// </summary>
        public static string iOS_Display {
            get {
                return ResourceManager.GetString("iOS_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IOS et Android.
        /// </summary>
        public static string iOSAndroid_Display {
            get {
                return ResourceManager.GetString("iOSAndroid_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Se souvenir de cet utilisateur.
        /// </summary>
        public static string IsRememberMe_Display {
            get {
                return ResourceManager.GetString("IsRememberMe_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Authentification unique (SSO).
        /// </summary>
        public static string IsSso_Display {
            get {
                return ResourceManager.GetString("IsSso_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date de la dernière activité.
        /// </summary>
        public static string LastActivityDate_Display {
            get {
                return ResourceManager.GetString("LastActivityDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for LastConnectionDate.
        /// </summary>
        public static string LastConnectionDate {
            get {
                return ResourceManager.GetString("LastConnectionDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date de la dernière connexion.
        /// </summary>
        public static string LastConnectionDate_Display {
            get {
                return ResourceManager.GetString("LastConnectionDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date de la dernière connexion (UTC).
        /// </summary>
        public static string LastConnectionDateUTC_Display {
            get {
                return ResourceManager.GetString("LastConnectionDateUTC_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date de la connexion.
        /// </summary>
        public static string LoginDate_Display {
            get {
                return ResourceManager.GetString("LoginDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun.
        /// </summary>
        public static string None_Display {
            get {
                return ResourceManager.GetString("None_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Origine.
        /// </summary>
        public static string Origine_Display {
            get {
                return ResourceManager.GetString("Origine_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Connexion.
        /// </summary>
        public static string PersonConnection_Display {
            get {
                return ResourceManager.GetString("PersonConnection_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à API Web.
        /// </summary>
        public static string PersonConnectionType_API {
            get {
                return ResourceManager.GetString("PersonConnectionType_API", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Application.
        /// </summary>
        public static string PersonConnectionType_Application {
            get {
                return ResourceManager.GetString("PersonConnectionType_Application", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonConnectionType_SignInWithExternalProvider.
        /// </summary>
        public static string PersonConnectionType_SignInWithExternalProvider {
            get {
                return ResourceManager.GetString("PersonConnectionType_SignInWithExternalProvider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonConnectionType_SignUp.
        /// </summary>
        public static string PersonConnectionType_SignUp {
            get {
                return ResourceManager.GetString("PersonConnectionType_SignUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for PersonConnectionType_UsernamePassword.
        /// </summary>
        public static string PersonConnectionType_UsernamePassword {
            get {
                return ResourceManager.GetString("PersonConnectionType_UsernamePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Web.
        /// </summary>
        public static string PersonConnectionType_Web {
            get {
                return ResourceManager.GetString("PersonConnectionType_Web", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Administration.
        /// </summary>
        public static string PersonConnectionType_WebAdministration {
            get {
                return ResourceManager.GetString("PersonConnectionType_WebAdministration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Expiration du jeton JWT.
        /// </summary>
        public static string TokenExpiration_Display {
            get {
                return ResourceManager.GetString("TokenExpiration_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type de connexion.
        /// </summary>
        public static string Type_Display {
            get {
                return ResourceManager.GetString("Type_Display", resourceCulture);
            }
        }
    }
}
