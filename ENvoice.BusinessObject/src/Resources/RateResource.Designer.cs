namespace ENvoice.BusinessObject.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class RateResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal RateResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ENvoice.BusinessObject.Resources.RateResource", typeof(RateResource).Assembly);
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
        ///   Looks up a localized string similar to Additional hourly price.
        /// </summary>
        public static string AdditionalHourlyPrice {
            get {
                return ResourceManager.GetString("AdditionalHourlyPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additional hourly price is required..
        /// </summary>
        public static string AdditionalHourlyPrice_Required {
            get {
                return ResourceManager.GetString("AdditionalHourlyPrice_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additional kilometric price.
        /// </summary>
        public static string AdditionalKilometricPrice {
            get {
                return ResourceManager.GetString("AdditionalKilometricPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer must be positive..
        /// </summary>
        public static string Customer_Positive {
            get {
                return ResourceManager.GetString("Customer_Positive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Day hourly price.
        /// </summary>
        public static string DayHourlyPrice {
            get {
                return ResourceManager.GetString("DayHourlyPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Day hourly price is required..
        /// </summary>
        public static string DayHourlyPrice_Required {
            get {
                return ResourceManager.GetString("DayHourlyPrice_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End date.
        /// </summary>
        public static string EndDate_Display {
            get {
                return ResourceManager.GetString("EndDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End date is in the wrong order..
        /// </summary>
        public static string EndDate_Order {
            get {
                return ResourceManager.GetString("EndDate_Order", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilometric hourly price is required..
        /// </summary>
        public static string KilometricHourlyPrice_Required {
            get {
                return ResourceManager.GetString("KilometricHourlyPrice_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilometric price.
        /// </summary>
        public static string KilometricPrice {
            get {
                return ResourceManager.GetString("KilometricPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Night hourly price.
        /// </summary>
        public static string NightHourlyPrice {
            get {
                return ResourceManager.GetString("NightHourlyPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Night hourly price is required..
        /// </summary>
        public static string NightHourlyPrice_Required {
            get {
                return ResourceManager.GetString("NightHourlyPrice_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price must be positive: {0}..
        /// </summary>
        public static string Price_Positive {
            get {
                return ResourceManager.GetString("Price_Positive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price is out of range..
        /// </summary>
        public static string Price_Range {
            get {
                return ResourceManager.GetString("Price_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start date.
        /// </summary>
        public static string StartDate_Display {
            get {
                return ResourceManager.GetString("StartDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start date is required..
        /// </summary>
        public static string StartDate_Required {
            get {
                return ResourceManager.GetString("StartDate_Required", resourceCulture);
            }
        }
    }
}
