namespace FenteVel.Mobile.Feature.MyCarpoolingPreferences.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class MyCarpoolingPreferencesResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MyCarpoolingPreferencesResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.Mobile.Features.MyCarpoolingPreferences.Resources.MyCarpoolingPreferencesResources", typeof(MyCarpoolingPreferencesResources).Assembly);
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
        ///   Looks up a localized string similar to Accepts automatically carpoolers request description..
        /// </summary>
        public static string AcceptsAutomaticallyCarpoolersRequestDescription {
            get {
                return ResourceManager.GetString("AcceptsAutomaticallyCarpoolersRequestDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carpooling detour tolerance description..
        /// </summary>
        public static string CarpoolingDetourToleranceDescription {
            get {
                return ResourceManager.GetString("CarpoolingDetourToleranceDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carpooling detour tolerance km format: {0}.
        /// </summary>
        public static string CarpoolingDetourToleranceKmFormat {
            get {
                return ResourceManager.GetString("CarpoolingDetourToleranceKmFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carpooling detour tolerance level0 description..
        /// </summary>
        public static string CarpoolingDetourToleranceLevel0Description {
            get {
                return ResourceManager.GetString("CarpoolingDetourToleranceLevel0Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carpooling detour tolerance level description format: {0}.
        /// </summary>
        public static string CarpoolingDetourToleranceLevelDescriptionFormat {
            get {
                return ResourceManager.GetString("CarpoolingDetourToleranceLevelDescriptionFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carpooling detour tolerance level title format: {0}.
        /// </summary>
        public static string CarpoolingDetourToleranceLevelTitleFormat {
            get {
                return ResourceManager.GetString("CarpoolingDetourToleranceLevelTitleFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carpooling detour tolerance title..
        /// </summary>
        public static string CarpoolingDetourToleranceTitle {
            get {
                return ResourceManager.GetString("CarpoolingDetourToleranceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description..
        /// </summary>
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save changes..
        /// </summary>
        public static string SaveChanges {
            get {
                return ResourceManager.GetString("SaveChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title..
        /// </summary>
        public static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
    }
}
