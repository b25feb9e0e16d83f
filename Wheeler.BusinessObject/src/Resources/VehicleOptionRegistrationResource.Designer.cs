namespace Wheeler.BusinessObject.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class VehicleOptionRegistrationResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal VehicleOptionRegistrationResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Wheeler.BusinessObject.Resources.VehicleOptionRegistrationResource", typeof(VehicleOptionRegistrationResource).Assembly);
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
        ///   Looks up a localized string similar to Bike basket.
        /// </summary>
        public static string VehicleOptionType_BikeBasket {
            get {
                return ResourceManager.GetString("VehicleOptionType_BikeBasket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bike helmet.
        /// </summary>
        public static string VehicleOptionType_BikeHelmet {
            get {
                return ResourceManager.GetString("VehicleOptionType_BikeHelmet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bike jacket.
        /// </summary>
        public static string VehicleOptionType_BikeJacket {
            get {
                return ResourceManager.GetString("VehicleOptionType_BikeJacket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bike lock.
        /// </summary>
        public static string VehicleOptionType_BikeLock {
            get {
                return ResourceManager.GetString("VehicleOptionType_BikeLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Car air conditioner.
        /// </summary>
        public static string VehicleOptionType_CarAirConditioner {
            get {
                return ResourceManager.GetString("VehicleOptionType_CarAirConditioner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Car baby seat.
        /// </summary>
        public static string VehicleOptionType_CarBabySeat {
            get {
                return ResourceManager.GetString("VehicleOptionType_CarBabySeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Car baby seat twice.
        /// </summary>
        public static string VehicleOptionType_CarBabySeatTwice {
            get {
                return ResourceManager.GetString("VehicleOptionType_CarBabySeatTwice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Car bluetooth.
        /// </summary>
        public static string VehicleOptionType_CarBluetooth {
            get {
                return ResourceManager.GetString("VehicleOptionType_CarBluetooth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Car booster seat.
        /// </summary>
        public static string VehicleOptionType_CarBoosterSeat {
            get {
                return ResourceManager.GetString("VehicleOptionType_CarBoosterSeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Car booster seat twice.
        /// </summary>
        public static string VehicleOptionType_CarBoosterSeatTwice {
            get {
                return ResourceManager.GetString("VehicleOptionType_CarBoosterSeatTwice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Car disabled access.
        /// </summary>
        public static string VehicleOptionType_CarDisabledAccess {
            get {
                return ResourceManager.GetString("VehicleOptionType_CarDisabledAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Car electronic toll card.
        /// </summary>
        public static string VehicleOptionType_CarElectronicTollCard {
            get {
                return ResourceManager.GetString("VehicleOptionType_CarElectronicTollCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Car flocking.
        /// </summary>
        public static string VehicleOptionType_CarFlocking {
            get {
                return ResourceManager.GetString("VehicleOptionType_CarFlocking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Car global positioning system.
        /// </summary>
        public static string VehicleOptionType_CarGlobalPositioningSystem {
            get {
                return ResourceManager.GetString("VehicleOptionType_CarGlobalPositioningSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Car phone support.
        /// </summary>
        public static string VehicleOptionType_CarPhoneSupport {
            get {
                return ResourceManager.GetString("VehicleOptionType_CarPhoneSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Car snow tyre.
        /// </summary>
        public static string VehicleOptionType_CarSnowTyre {
            get {
                return ResourceManager.GetString("VehicleOptionType_CarSnowTyre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Car speed regulator.
        /// </summary>
        public static string VehicleOptionType_CarSpeedRegulator {
            get {
                return ResourceManager.GetString("VehicleOptionType_CarSpeedRegulator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scooter basket.
        /// </summary>
        public static string VehicleOptionType_ScooterBasket {
            get {
                return ResourceManager.GetString("VehicleOptionType_ScooterBasket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scooter helmet.
        /// </summary>
        public static string VehicleOptionType_ScooterHelmet {
            get {
                return ResourceManager.GetString("VehicleOptionType_ScooterHelmet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scooter jacket.
        /// </summary>
        public static string VehicleOptionType_ScooterJacket {
            get {
                return ResourceManager.GetString("VehicleOptionType_ScooterJacket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scooter lock.
        /// </summary>
        public static string VehicleOptionType_ScooterLock {
            get {
                return ResourceManager.GetString("VehicleOptionType_ScooterLock", resourceCulture);
            }
        }
    }
}
