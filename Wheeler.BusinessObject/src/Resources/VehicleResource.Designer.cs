namespace Wheeler.BusinessObject.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class VehicleResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal VehicleResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Wheeler.BusinessObject.Resources.VehicleResource", typeof(VehicleResource).Assembly);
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
        ///   Looks up a localized string similar to Active.
        /// </summary>
        public static string Active_Display {
            get {
                return ResourceManager.GetString("Active_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autonomy.
        /// </summary>
        public static string Autonomy_Display {
            get {
                return ResourceManager.GetString("Autonomy_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charging time.
        /// </summary>
        public static string ChargingTime_Display {
            get {
                return ResourceManager.GetString("ChargingTime_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commercial designation.
        /// </summary>
        public static string CommercialDesignation_Display {
            get {
                return ResourceManager.GetString("CommercialDesignation_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commercial designation is too long..
        /// </summary>
        public static string CommercialDesignation_Length {
            get {
                return ResourceManager.GetString("CommercialDesignation_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commercial designation is required..
        /// </summary>
        public static string CommercialDesignation_Required {
            get {
                return ResourceManager.GetString("CommercialDesignation_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commercial name.
        /// </summary>
        public static string CommercialName_Display {
            get {
                return ResourceManager.GetString("CommercialName_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commercial name is too long..
        /// </summary>
        public static string CommercialName_Length {
            get {
                return ResourceManager.GetString("CommercialName_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commercial name is required..
        /// </summary>
        public static string CommercialName_Required {
            get {
                return ResourceManager.GetString("CommercialName_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max distance.
        /// </summary>
        public static string MaxDistance_Display {
            get {
                return ResourceManager.GetString("MaxDistance_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to National identification code.
        /// </summary>
        public static string NationalIdentificationCode_Display {
            get {
                return ResourceManager.GetString("NationalIdentificationCode_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to National identification code is too long..
        /// </summary>
        public static string NationalIdentificationCode_Length {
            get {
                return ResourceManager.GetString("NationalIdentificationCode_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to National identification code is required..
        /// </summary>
        public static string NationalIdentificationCode_Required {
            get {
                return ResourceManager.GetString("NationalIdentificationCode_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Picture.
        /// </summary>
        public static string Picture_Display {
            get {
                return ResourceManager.GetString("Picture_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Picture is too long..
        /// </summary>
        public static string Picture_Length {
            get {
                return ResourceManager.GetString("Picture_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle model.
        /// </summary>
        public static string VehicleModel_Display {
            get {
                return ResourceManager.GetString("VehicleModel_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle model is required..
        /// </summary>
        public static string VehicleModel_Required {
            get {
                return ResourceManager.GetString("VehicleModel_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year.
        /// </summary>
        public static string Year_Display {
            get {
                return ResourceManager.GetString("Year_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year is too long..
        /// </summary>
        public static string Year_Length {
            get {
                return ResourceManager.GetString("Year_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year is required..
        /// </summary>
        public static string Year_Required {
            get {
                return ResourceManager.GetString("Year_Required", resourceCulture);
            }
        }
    }
}
