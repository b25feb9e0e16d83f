namespace FenteVel.BusinessObject.Sso.Resources.SsoDefinition {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class SsoDefinitionResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SsoDefinitionResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Sso.Resources.SsoDefinition.SsoDefinitionResource", typeof(SsoDefinitionResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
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
        ///   Looks up a localized string for LoginButtonEnabled_Display.
        /// </summary>
        public static string LoginButtonEnabled_Display {
            get {
                return ResourceManager.GetString("LoginButtonEnabled_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for LoginHintEnabled_Display.
        /// </summary>
        public static string LoginHintEnabled_Display {
            get {
                return ResourceManager.GetString("LoginHintEnabled_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Name_Display.
        /// </summary>
        public static string Name_Display {
            get {
                return ResourceManager.GetString("Name_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Name_Length.
        /// </summary>
        public static string Name_Length {
            get {
                return ResourceManager.GetString("Name_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Name_Required.
        /// </summary>
        public static string Name_Required {
            get {
                return ResourceManager.GetString("Name_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Oauth2_Display.
        /// </summary>
        public static string Oauth2_Display {
            get {
                return ResourceManager.GetString("Oauth2_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Protocol_Display.
        /// </summary>
        public static string Protocol_Display {
            get {
                return ResourceManager.GetString("Protocol_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Protocol_Required.
        /// </summary>
        public static string Protocol_Required {
            get {
                return ResourceManager.GetString("Protocol_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Saml_Display.
        /// </summary>
        public static string Saml_Display {
            get {
                return ResourceManager.GetString("Saml_Display", resourceCulture);
            }
        }
    }
}
