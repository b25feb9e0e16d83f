namespace FenteVel.BusinessObject.Resources.Notifications {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class NotificationResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal NotificationResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Notifications.NotificationResource", typeof(NotificationResource).Assembly);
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
        ///   Looks up a localized string for Content_Display.
        /// </summary>
        public static string Content_Display {
            get {
                return ResourceManager.GetString("Content_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Content_Length.
        /// </summary>
        public static string Content_Length {
            get {
                return ResourceManager.GetString("Content_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Content_Required.
        /// </summary>
        public static string Content_Required {
            get {
                return ResourceManager.GetString("Content_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Read_Display.
        /// </summary>
        public static string Read_Display {
            get {
                return ResourceManager.GetString("Read_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Recipient_Display.
        /// </summary>
        public static string Recipient_Display {
            get {
                return ResourceManager.GetString("Recipient_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Recipient_Required.
        /// </summary>
        public static string Recipient_Required {
            get {
                return ResourceManager.GetString("Recipient_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Sender_Display.
        /// </summary>
        public static string Sender_Display {
            get {
                return ResourceManager.GetString("Sender_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Subject_Display.
        /// </summary>
        public static string Subject_Display {
            get {
                return ResourceManager.GetString("Subject_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Subject_Length.
        /// </summary>
        public static string Subject_Length {
            get {
                return ResourceManager.GetString("Subject_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for Subject_Required.
        /// </summary>
        public static string Subject_Required {
            get {
                return ResourceManager.GetString("Subject_Required", resourceCulture);
            }
        }
    }
}
