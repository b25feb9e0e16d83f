namespace FenteVel.BusinessObject.Resources.MobilityCost {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class MobilityCostResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MobilityCostResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.MobilityCost.MobilityCostResources", typeof(MobilityCostResources).Assembly);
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
        ///   Looks up a localized string for BillingPeriod.
        /// </summary>
        public static string BillingPeriod {
            get {
                return ResourceManager.GetString("BillingPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for BookingPeriod.
        /// </summary>
        public static string BookingPeriod {
            get {
                return ResourceManager.GetString("BookingPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Category.
        /// </summary>
        public static string Category {
            get {
                return ResourceManager.GetString("Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Comment.
        /// </summary>
        public static string Comment {
            get {
                return ResourceManager.GetString("Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for DurationPenalty.
        /// </summary>
        public static string DurationPenalty {
            get {
                return ResourceManager.GetString("DurationPenalty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for EffectiveDurationInDays.
        /// </summary>
        public static string EffectiveDurationInDays {
            get {
                return ResourceManager.GetString("EffectiveDurationInDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for MobilityCost.
        /// </summary>
        public static string MobilityCost {
            get {
                return ResourceManager.GetString("MobilityCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for MobilityCostTotal.
        /// </summary>
        public static string MobilityCostTotal {
            get {
                return ResourceManager.GetString("MobilityCostTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for SubscriberActivityCenter.
        /// </summary>
        public static string SubscriberActivityCenter {
            get {
                return ResourceManager.GetString("SubscriberActivityCenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for SubscriberActivityCenterComplement.
        /// </summary>
        public static string SubscriberActivityCenterComplement {
            get {
                return ResourceManager.GetString("SubscriberActivityCenterComplement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for SubscriberEmail.
        /// </summary>
        public static string SubscriberEmail {
            get {
                return ResourceManager.GetString("SubscriberEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for SubscriberFirstname.
        /// </summary>
        public static string SubscriberFirstname {
            get {
                return ResourceManager.GetString("SubscriberFirstname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for SubscriberLastname.
        /// </summary>
        public static string SubscriberLastname {
            get {
                return ResourceManager.GetString("SubscriberLastname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for TheoreticalDurationInDays.
        /// </summary>
        public static string TheoreticalDurationInDays {
            get {
                return ResourceManager.GetString("TheoreticalDurationInDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for VehicleActivityCenter.
        /// </summary>
        public static string VehicleActivityCenter {
            get {
                return ResourceManager.GetString("VehicleActivityCenter", resourceCulture);
            }
        }
    }
}
