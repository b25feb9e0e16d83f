namespace FenteVel.BusinessObject.Resources.Persons {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class PersonRequiredDocumentationResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PersonRequiredDocumentationResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Persons.PersonRequiredDocumentationResource", typeof(PersonRequiredDocumentationResource).Assembly);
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
        ///   Looks up a localized string for DocumentationContent_Display.
        /// </summary>
        public static string DocumentationContent_Display {
            get {
                return ResourceManager.GetString("DocumentationContent_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for DocumentationContent_InvalidFormat.
        /// </summary>
        public static string DocumentationContent_InvalidFormat {
            get {
                return ResourceManager.GetString("DocumentationContent_InvalidFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for DocumentationContent_Length.
        /// </summary>
        public static string DocumentationContent_Length {
            get {
                return ResourceManager.GetString("DocumentationContent_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for RequiredDocumentationContent_Required.
        /// </summary>
        public static string RequiredDocumentationContent_Required {
            get {
                return ResourceManager.GetString("RequiredDocumentationContent_Required", resourceCulture);
            }
        }
    }
}
