namespace FenteVel.BusinessObject.Resources.Intervention {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class InterventionResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal InterventionResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Intervention.InterventionResource", typeof(InterventionResource).Assembly);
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
        ///   Looks up a localized string for Code_Display.
        /// </summary>
        public static string Code_Display {
            get {
                return ResourceManager.GetString("Code_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for ComplementaryInformations_Display.
        /// </summary>
        public static string ComplementaryInformations_Display {
            get {
                return ResourceManager.GetString("ComplementaryInformations_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Date_Display.
        /// </summary>
        public static string Date_Display {
            get {
                return ResourceManager.GetString("Date_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for InterventionType_ChangeOfVehicleInPlace.
        /// </summary>
        public static string InterventionType_ChangeOfVehicleInPlace {
            get {
                return ResourceManager.GetString("InterventionType_ChangeOfVehicleInPlace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for InterventionType_DismantlingWithoutVehicle.
        /// </summary>
        public static string InterventionType_DismantlingWithoutVehicle {
            get {
                return ResourceManager.GetString("InterventionType_DismantlingWithoutVehicle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for InterventionType_RemovalOfConnectedObjects.
        /// </summary>
        public static string InterventionType_RemovalOfConnectedObjects {
            get {
                return ResourceManager.GetString("InterventionType_RemovalOfConnectedObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for InterventionType_UnscheduledVehicleChange.
        /// </summary>
        public static string InterventionType_UnscheduledVehicleChange {
            get {
                return ResourceManager.GetString("InterventionType_UnscheduledVehicleChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for NewVehicle.
        /// </summary>
        public static string NewVehicle {
            get {
                return ResourceManager.GetString("NewVehicle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for OldVehicle.
        /// </summary>
        public static string OldVehicle {
            get {
                return ResourceManager.GetString("OldVehicle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Registration_Display.
        /// </summary>
        public static string Registration_Display {
            get {
                return ResourceManager.GetString("Registration_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Status_Display.
        /// </summary>
        public static string Status_Display {
            get {
                return ResourceManager.GetString("Status_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Technician_Display.
        /// </summary>
        public static string Technician_Display {
            get {
                return ResourceManager.GetString("Technician_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Type_Display.
        /// </summary>
        public static string Type_Display {
            get {
                return ResourceManager.GetString("Type_Display", resourceCulture);
            }
        }
    }
}
