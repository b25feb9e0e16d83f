namespace FenteVel.BusinessObject.Resources.RateTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class RateTypeResource
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal RateTypeResource()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.RateTypes.RateTypeResource", typeof(RateTypeResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string Active_Display
        {
            get
            {
                return ResourceManager.GetString("Active_Display", resourceCulture);
            }
        }

        public static string AdministrationOnly_Display
        {
            get
            {
                return ResourceManager.GetString("AdministrationOnly_Display", resourceCulture);
            }
        }

        public static string All
        {
            get
            {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }

        public static string ContractPackage_Display
        {
            get
            {
                return ResourceManager.GetString("ContractPackage_Display", resourceCulture);
            }
        }

        public static string ContractPackage_Required
        {
            get
            {
                return ResourceManager.GetString("ContractPackage_Required", resourceCulture);
            }
        }

        public static string KilometerPackage_Display
        {
            get
            {
                return ResourceManager.GetString("KilometerPackage_Display", resourceCulture);
            }
        }

        public static string KilometerPackage_OutOfRange
        {
            get
            {
                return ResourceManager.GetString("KilometerPackage_OutOfRange", resourceCulture);
            }
        }

        public static string Model_Display
        {
            get
            {
                return ResourceManager.GetString("Model_Display", resourceCulture);
            }
        }

        public static string Model_Required
        {
            get
            {
                return ResourceManager.GetString("Model_Required", resourceCulture);
            }
        }

        public static string Name_Display
        {
            get
            {
                return ResourceManager.GetString("Name_Display", resourceCulture);
            }
        }

        public static string Name_Length
        {
            get
            {
                return ResourceManager.GetString("Name_Length", resourceCulture);
            }
        }

        public static string Name_Required
        {
            get
            {
                return ResourceManager.GetString("Name_Required", resourceCulture);
            }
        }

        public static string Rank_Display
        {
            get
            {
                return ResourceManager.GetString("Rank_Display", resourceCulture);
            }
        }

        public static string Rank_OutOfRange
        {
            get
            {
                return ResourceManager.GetString("Rank_OutOfRange", resourceCulture);
            }
        }

        public static string Rank_Required
        {
            get
            {
                return ResourceManager.GetString("Rank_Required", resourceCulture);
            }
        }

        public static string RateType_Display
        {
            get
            {
                return ResourceManager.GetString("RateType_Display", resourceCulture);
            }
        }
    }
}
