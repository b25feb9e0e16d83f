namespace ENvoice.BusinessObject.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ModelTranslationResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ModelTranslationResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ENvoice.BusinessObject.Resources.ModelTranslationResource", typeof(ModelTranslationResource).Assembly);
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
        ///   Looks up a localized string similar to Label.
        /// </summary>
        public static string Label_Display {
            get {
                return ResourceManager.GetString("Label_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Label is too long..
        /// </summary>
        public static string Label_Length {
            get {
                return ResourceManager.GetString("Label_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Label is required..
        /// </summary>
        public static string Label_Required {
            get {
                return ResourceManager.GetString("Label_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        public static string Language_Display {
            get {
                return ResourceManager.GetString("Language_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language is required..
        /// </summary>
        public static string Language_Required {
            get {
                return ResourceManager.GetString("Language_Required", resourceCulture);
            }
        }
    }
}
