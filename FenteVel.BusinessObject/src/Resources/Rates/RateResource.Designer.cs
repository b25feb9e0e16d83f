namespace FenteVel.BusinessObject.Resources.Rates
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class RateResource {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        internal RateResource() {
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Rates.RateResource", typeof(RateResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        public static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        public static string EnvoiceRate_Display {
            get {
                return ResourceManager.GetString("EnvoiceRate_Display", resourceCulture);
            }
        }
        public static string EnvoiceRateId_Display {
            get {
                return ResourceManager.GetString("EnvoiceRateId_Display", resourceCulture);
            }
        }
        public static string Organization_All {
            get {
                return ResourceManager.GetString("Organization_All", resourceCulture);
            }
        }
        public static string Organization_Display {
            get {
                return ResourceManager.GetString("Organization_Display", resourceCulture);
            }
        }
        public static string Parking_All {
            get {
                return ResourceManager.GetString("Parking_All", resourceCulture);
            }
        }
        public static string Parking_Display {
            get {
                return ResourceManager.GetString("Parking_Display", resourceCulture);
            }
        }
        public static string Parking_Organization_Error {
            get {
                return ResourceManager.GetString("Parking_Organization_Error", resourceCulture);
            }
        }
        public static string Rate_Exist {
            get {
                return ResourceManager.GetString("Rate_Exist", resourceCulture);
            }
        }
        public static string RateCategory_All {
            get {
                return ResourceManager.GetString("RateCategory_All", resourceCulture);
            }
        }
        public static string RateCategory_Display {
            get {
                return ResourceManager.GetString("RateCategory_Display", resourceCulture);
            }
        }
        public static string RateCategory_Required {
            get {
                return ResourceManager.GetString("RateCategory_Required", resourceCulture);
            }
        }
        public static string RateType_All {
            get {
                return ResourceManager.GetString("RateType_All", resourceCulture);
            }
        }
        public static string RateType_Display {
            get {
                return ResourceManager.GetString("RateType_Display", resourceCulture);
            }
        }
        public static string RateType_Organization_Error {
            get {
                return ResourceManager.GetString("RateType_Organization_Error", resourceCulture);
            }
        }
        public static string RateType_Required {
            get {
                return ResourceManager.GetString("RateType_Required", resourceCulture);
            }
        }
    }
}
