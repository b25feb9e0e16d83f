namespace FenteVel.BusinessObject.Resources.Recurrences
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class RecurrenceModelResource {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        internal RecurrenceModelResource() {
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Recurrences.RecurrenceModelResource", typeof(RecurrenceModelResource).Assembly);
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
        public static string ActiveNumber_Display {
            get {
                return ResourceManager.GetString("ActiveNumber_Display", resourceCulture);
            }
        }
        public static string BasicSettings {
            get {
                return ResourceManager.GetString("BasicSettings", resourceCulture);
            }
        }
        public static string CreationUnauthorized {
            get {
                return ResourceManager.GetString("CreationUnauthorized", resourceCulture);
            }
        }
        public static string Daily {
            get {
                return ResourceManager.GetString("Daily", resourceCulture);
            }
        }
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        public static string Description_Display {
            get {
                return ResourceManager.GetString("Description_Display", resourceCulture);
            }
        }
        public static string Description_Length {
            get {
                return ResourceManager.GetString("Description_Length", resourceCulture);
            }
        }
        public static string Duration_Display {
            get {
                return ResourceManager.GetString("Duration_Display", resourceCulture);
            }
        }
        public static string Duration_Error {
            get {
                return ResourceManager.GetString("Duration_Error", resourceCulture);
            }
        }
        public static string Duration_Max {
            get {
                return ResourceManager.GetString("Duration_Max", resourceCulture);
            }
        }
        public static string Duration_Required {
            get {
                return ResourceManager.GetString("Duration_Required", resourceCulture);
            }
        }
        public static string Minutes {
            get {
                return ResourceManager.GetString("Minutes", resourceCulture);
            }
        }
        public static string Monthly {
            get {
                return ResourceManager.GetString("Monthly", resourceCulture);
            }
        }
        public static string Name_Display {
            get {
                return ResourceManager.GetString("Name_Display", resourceCulture);
            }
        }
        public static string Name_Length {
            get {
                return ResourceManager.GetString("Name_Length", resourceCulture);
            }
        }
        public static string Name_Required {
            get {
                return ResourceManager.GetString("Name_Required", resourceCulture);
            }
        }
        public static string Recurrence {
            get {
                return ResourceManager.GetString("Recurrence", resourceCulture);
            }
        }
        public static string RecurrenceModelDelete {
            get {
                return ResourceManager.GetString("RecurrenceModelDelete", resourceCulture);
            }
        }
        public static string RecurrenceModelDeleteConfirmation {
            get {
                return ResourceManager.GetString("RecurrenceModelDeleteConfirmation", resourceCulture);
            }
        }
        public static string RecurrenceRule_Required {
            get {
                return ResourceManager.GetString("RecurrenceRule_Required", resourceCulture);
            }
        }
        public static string RepeatEvery {
            get {
                return ResourceManager.GetString("RepeatEvery", resourceCulture);
            }
        }
        public static string RepeatOn {
            get {
                return ResourceManager.GetString("RepeatOn", resourceCulture);
            }
        }
        public static string StartTime_Display {
            get {
                return ResourceManager.GetString("StartTime_Display", resourceCulture);
            }
        }
        public static string StartTime_Required {
            get {
                return ResourceManager.GetString("StartTime_Required", resourceCulture);
            }
        }
        public static string Update_Warning {
            get {
                return ResourceManager.GetString("Update_Warning", resourceCulture);
            }
        }
        public static string Weekly {
            get {
                return ResourceManager.GetString("Weekly", resourceCulture);
            }
        }
        public static string Yearly {
            get {
                return ResourceManager.GetString("Yearly", resourceCulture);
            }
        }
        public static string YearlyInterval {
            get {
                return ResourceManager.GetString("YearlyInterval", resourceCulture);
            }
        }
    }
}
