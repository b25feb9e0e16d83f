namespace FenteVel.BusinessObject.Account.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class TwoFactorAuthenticationResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TwoFactorAuthenticationResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Account.Resources.TwoFactorAuthenticationResource", typeof(TwoFactorAuthenticationResource).Assembly);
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
        ///   Looks up a localized string for Code_Display.
        /// </summary>
        public static string Code_Display {
            get {
                return ResourceManager.GetString("Code_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Code_Length.
        /// </summary>
        public static string Code_Length {
            get {
                return ResourceManager.GetString("Code_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Code_Required.
        /// </summary>
        public static string Code_Required {
            get {
                return ResourceManager.GetString("Code_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for RecoveryCode_Display.
        /// </summary>
        public static string RecoveryCode_Display {
            get {
                return ResourceManager.GetString("RecoveryCode_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for RememberMachine_Display.
        /// </summary>
        public static string RememberMachine_Display {
            get {
                return ResourceManager.GetString("RememberMachine_Display", resourceCulture);
            }
        }
    }
}
