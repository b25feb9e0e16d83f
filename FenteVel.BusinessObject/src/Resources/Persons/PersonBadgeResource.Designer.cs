namespace FenteVel.BusinessObject.Resources.Persons {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class PersonBadgeResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PersonBadgeResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Persons.PersonBadgeResource", typeof(PersonBadgeResource).Assembly);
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
        ///   Looks up a localized string for Number_Display.
        /// </summary>
        public static string Number_Display {
            get {
                return ResourceManager.GetString("Number_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Number_Format.
        /// </summary>
        public static string Number_Format {
            get {
                return ResourceManager.GetString("Number_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Number_Length.
        /// </summary>
        public static string Number_Length {
            get {
                return ResourceManager.GetString("Number_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Number_Required.
        /// </summary>
        public static string Number_Required {
            get {
                return ResourceManager.GetString("Number_Required", resourceCulture);
            }
        }
    }
}
