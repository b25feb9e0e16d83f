namespace LORMEVEX.BusinessObject.Validation.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class LocationScheduleValidationResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LocationScheduleValidationResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LORMEVEX.BusinessObject.Validation.Resources.LocationScheduleValidationResource", typeof(LocationScheduleValidationResource).Assembly);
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
        ///   Looks up a localized string similar to Closing hour must be between 0 and 1440 minutes..
        /// </summary>
        public static string ClosingHour_Required {
            get {
                return ResourceManager.GetString("ClosingHour_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opening and closing hours are both required on {0}..
        /// </summary>
        public static string OpeningAndClosing_Required {
            get {
                return ResourceManager.GetString("OpeningAndClosing_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opening hour must be before closing hour on {0}..
        /// </summary>
        public static string OpeningGreaterThanClosing_Error {
            get {
                return ResourceManager.GetString("OpeningGreaterThanClosing_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opening hour must be between 0 and 1440 minutes..
        /// </summary>
        public static string OpeningHour_Required {
            get {
                return ResourceManager.GetString("OpeningHour_Required", resourceCulture);
            }
        }
    }
}
