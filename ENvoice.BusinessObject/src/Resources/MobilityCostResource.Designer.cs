namespace ENvoice.BusinessObject.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class MobilityCostResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MobilityCostResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ENvoice.BusinessObject.Resources.MobilityCostResource", typeof(MobilityCostResource).Assembly);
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
        ///   Looks up a localized string similar to Activity center is too long..
        /// </summary>
        public static string ActivityCenter_Length {
            get {
                return ResourceManager.GetString("ActivityCenter_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Category.
        /// </summary>
        public static string Category_Display {
            get {
                return ResourceManager.GetString("Category_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code is too long..
        /// </summary>
        public static string Code_Length {
            get {
                return ResourceManager.GetString("Code_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code is required..
        /// </summary>
        public static string Code_Required {
            get {
                return ResourceManager.GetString("Code_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duration penalty.
        /// </summary>
        public static string DurationPenalty_Display {
            get {
                return ResourceManager.GetString("DurationPenalty_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duration.
        /// </summary>
        public static string Duration_Display {
            get {
                return ResourceManager.GetString("Duration_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mobility cost.
        /// </summary>
        public static string MobilityCost_Display {
            get {
                return ResourceManager.GetString("MobilityCost_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total mobility cost.
        /// </summary>
        public static string TotalMobilityCost_Display {
            get {
                return ResourceManager.GetString("TotalMobilityCost_Display", resourceCulture);
            }
        }
    }
}
