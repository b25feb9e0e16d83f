namespace FenteVel.BusinessObject.Resources.News {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class NewsResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal NewsResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.News.NewsResources", typeof(NewsResources).Assembly);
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
        ///   Looks up a localized string for Content_Display.
        /// </summary>
        public static string Content_Display {
            get {
                return ResourceManager.GetString("Content_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Content_Length.
        /// </summary>
        public static string Content_Length {
            get {
                return ResourceManager.GetString("Content_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Content_Required.
        /// </summary>
        public static string Content_Required {
            get {
                return ResourceManager.GetString("Content_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for NewsType_Administrator.
        /// </summary>
        public static string NewsType_Administrator {
            get {
                return ResourceManager.GetString("NewsType_Administrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for NewsType_Display.
        /// </summary>
        public static string NewsType_Display {
            get {
                return ResourceManager.GetString("NewsType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for NewsType_Error.
        /// </summary>
        public static string NewsType_Error {
            get {
                return ResourceManager.GetString("NewsType_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for NewsType_Subscriber.
        /// </summary>
        public static string NewsType_Subscriber {
            get {
                return ResourceManager.GetString("NewsType_Subscriber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Organization_Display.
        /// </summary>
        public static string Organization_Display {
            get {
                return ResourceManager.GetString("Organization_Display", resourceCulture);
            }
        }
    }
}
