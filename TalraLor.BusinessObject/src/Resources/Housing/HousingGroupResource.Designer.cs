namespace TalraLor.BusinessObject.Resources.Housing {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class HousingGroupResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal HousingGroupResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalraLor.BusinessObject.Resources.Housing.HousingGroupResource", typeof(HousingGroupResource).Assembly);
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
        ///   Looks up a localized string similar to Additional data.
        /// </summary>
        public static string AdditionalData_Display {
            get {
                return ResourceManager.GetString("AdditionalData_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additional data is too long..
        /// </summary>
        public static string AdditionalData_Length {
            get {
                return ResourceManager.GetString("AdditionalData_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Api key.
        /// </summary>
        public static string ApiKey_Display {
            get {
                return ResourceManager.GetString("ApiKey_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Api key is too long..
        /// </summary>
        public static string ApiKey_Length {
            get {
                return ResourceManager.GetString("ApiKey_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default version.
        /// </summary>
        public static string DefaultVersion_Display {
            get {
                return ResourceManager.GetString("DefaultVersion_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string Default_Display {
            get {
                return ResourceManager.GetString("Default_Display", resourceCulture);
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
        ///   Looks up a localized string similar to Housing group.
        /// </summary>
        public static string HousingGroup_Display {
            get {
                return ResourceManager.GetString("HousingGroup_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Housing type is required..
        /// </summary>
        public static string HousingType_Required {
            get {
                return ResourceManager.GetString("HousingType_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login.
        /// </summary>
        public static string Login_Display {
            get {
                return ResourceManager.GetString("Login_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login is too long..
        /// </summary>
        public static string Login_Length {
            get {
                return ResourceManager.GetString("Login_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string Name_Display {
            get {
                return ResourceManager.GetString("Name_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name is too long..
        /// </summary>
        public static string Name_Length {
            get {
                return ResourceManager.GetString("Name_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name is required..
        /// </summary>
        public static string Name_Required {
            get {
                return ResourceManager.GetString("Name_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        public static string Password_Display {
            get {
                return ResourceManager.GetString("Password_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password is too long..
        /// </summary>
        public static string Password_Length {
            get {
                return ResourceManager.GetString("Password_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Url.
        /// </summary>
        public static string Url_Display {
            get {
                return ResourceManager.GetString("Url_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Url is too long..
        /// </summary>
        public static string Url_Length {
            get {
                return ResourceManager.GetString("Url_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version is too long..
        /// </summary>
        public static string Version_Length {
            get {
                return ResourceManager.GetString("Version_Length", resourceCulture);
            }
        }
    }
}
