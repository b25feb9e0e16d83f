namespace FenteVel.Mobile.Features.Notifications.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class NotificationsResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal NotificationsResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.Mobile.Features.Notifications.Resources.NotificationsResources", typeof(NotificationsResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string HeaderTitle {
            get {
                return ResourceManager.GetString("HeaderTitle", resourceCulture);
            }
        }
        
        public static string NewNotificationsLabel {
            get {
                return ResourceManager.GetString("NewNotificationsLabel", resourceCulture);
            }
        }
        
        public static string NewNotificationLabel {
            get {
                return ResourceManager.GetString("NewNotificationLabel", resourceCulture);
            }
        }
        
        public static string NewNotificationsSelection {
            get {
                return ResourceManager.GetString("NewNotificationsSelection", resourceCulture);
            }
        }
        
        public static string OldNotificationsSelection {
            get {
                return ResourceManager.GetString("OldNotificationsSelection", resourceCulture);
            }
        }
        
        public static string NoNotification {
            get {
                return ResourceManager.GetString("NoNotification", resourceCulture);
            }
        }
        
        public static string MarkAllAsRead {
            get {
                return ResourceManager.GetString("MarkAllAsRead", resourceCulture);
            }
        }
    }
}
