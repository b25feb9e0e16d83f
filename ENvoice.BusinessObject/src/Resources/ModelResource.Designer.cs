namespace ENvoice.BusinessObject.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ModelResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ModelResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ENvoice.BusinessObject.Resources.ModelResource", typeof(ModelResource).Assembly);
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
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string Description_Display {
            get {
                return ResourceManager.GetString("Description_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description is too long..
        /// </summary>
        public static string Description_Length {
            get {
                return ResourceManager.GetString("Description_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description is required..
        /// </summary>
        public static string Description_Required {
            get {
                return ResourceManager.GetString("Description_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duration must be positive..
        /// </summary>
        public static string Duration_Positive {
            get {
                return ResourceManager.GetString("Duration_Positive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End time tolerance.
        /// </summary>
        public static string EndTimeTolerance_Display {
            get {
                return ResourceManager.GetString("EndTimeTolerance_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End time.
        /// </summary>
        public static string EndTime_Display {
            get {
                return ResourceManager.GetString("EndTime_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Friday.
        /// </summary>
        public static string Friday_Display {
            get {
                return ResourceManager.GetString("Friday_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max duration greater than min duration.
        /// </summary>
        public static string MaxDurationGreaterThanMinDuration {
            get {
                return ResourceManager.GetString("MaxDurationGreaterThanMinDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max duration positive.
        /// </summary>
        public static string MaxDurationPositive {
            get {
                return ResourceManager.GetString("MaxDurationPositive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max duration.
        /// </summary>
        public static string MaxDuration_Display {
            get {
                return ResourceManager.GetString("MaxDuration_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min duration positive.
        /// </summary>
        public static string MinDurationPositive {
            get {
                return ResourceManager.GetString("MinDurationPositive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min duration.
        /// </summary>
        public static string MinDuration_Display {
            get {
                return ResourceManager.GetString("MinDuration_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        public static string ModelTypeEnum_Time {
            get {
                return ResourceManager.GetString("ModelTypeEnum_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monday.
        /// </summary>
        public static string Monday_Display {
            get {
                return ResourceManager.GetString("Monday_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rank.
        /// </summary>
        public static string Rank_Display {
            get {
                return ResourceManager.GetString("Rank_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rank must be positive..
        /// </summary>
        public static string Rank_Positive {
            get {
                return ResourceManager.GetString("Rank_Positive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saturday.
        /// </summary>
        public static string Saturday_Display {
            get {
                return ResourceManager.GetString("Saturday_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start time tolerance.
        /// </summary>
        public static string StartTimeTolerance_Display {
            get {
                return ResourceManager.GetString("StartTimeTolerance_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start time.
        /// </summary>
        public static string StartTime_Display {
            get {
                return ResourceManager.GetString("StartTime_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sunday.
        /// </summary>
        public static string Sunday_Display {
            get {
                return ResourceManager.GetString("Sunday_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thursday.
        /// </summary>
        public static string Thursday_Display {
            get {
                return ResourceManager.GetString("Thursday_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time must be positive..
        /// </summary>
        public static string Time_Positive {
            get {
                return ResourceManager.GetString("Time_Positive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tolerance must be positive..
        /// </summary>
        public static string Tolerance_Positive {
            get {
                return ResourceManager.GetString("Tolerance_Positive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tuesday.
        /// </summary>
        public static string Tuesday_Display {
            get {
                return ResourceManager.GetString("Tuesday_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string Type_Display {
            get {
                return ResourceManager.GetString("Type_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type is required..
        /// </summary>
        public static string Type_Required {
            get {
                return ResourceManager.GetString("Type_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validity end date.
        /// </summary>
        public static string ValidityEndDate_Display {
            get {
                return ResourceManager.GetString("ValidityEndDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validity start date.
        /// </summary>
        public static string ValidityStartDate_Display {
            get {
                return ResourceManager.GetString("ValidityStartDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wednesday.
        /// </summary>
        public static string Wednesday_Display {
            get {
                return ResourceManager.GetString("Wednesday_Display", resourceCulture);
            }
        }
    }
}
