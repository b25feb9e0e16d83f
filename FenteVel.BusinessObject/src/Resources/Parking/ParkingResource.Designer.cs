namespace FenteVel.BusinessObject.Resources.Parking {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ParkingResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ParkingResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Parking.ParkingResource", typeof(ParkingResource).Assembly);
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
        ///   Looks up a localized string for AttachmentCenterEbis_Display.
        /// </summary>
        public static string AttachmentCenterEbis_Display {
            get {
                return ResourceManager.GetString("AttachmentCenterEbis_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for AttachmentCenterEbis_Length.
        /// </summary>
        public static string AttachmentCenterEbis_Length {
            get {
                return ResourceManager.GetString("AttachmentCenterEbis_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for OrderCodeEbis_Display.
        /// </summary>
        public static string OrderCodeEbis_Display {
            get {
                return ResourceManager.GetString("OrderCodeEbis_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for OrderCodeEbis_Length.
        /// </summary>
        public static string OrderCodeEbis_Length {
            get {
                return ResourceManager.GetString("OrderCodeEbis_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Parking_Display.
        /// </summary>
        public static string Parking_Display {
            get {
                return ResourceManager.GetString("Parking_Display", resourceCulture);
            }
        }
    }
}
