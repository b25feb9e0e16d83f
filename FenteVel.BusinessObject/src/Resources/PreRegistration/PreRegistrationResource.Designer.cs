namespace FenteVel.BusinessObject.Resources.PreRegistration
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class PreRegistrationResource
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal PreRegistrationResource()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.PreRegistration.PreRegistrationResource", typeof(PreRegistrationResource).Assembly);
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

        public static string ActivityCenter_Display
        {
            get
            {
                return ResourceManager.GetString("ActivityCenter_Display", resourceCulture);
            }
        }

        public static string ActivityCenter_Length
        {
            get
            {
                return ResourceManager.GetString("ActivityCenter_Length", resourceCulture);
            }
        }

        public static string ActivityCenter_Required
        {
            get
            {
                return ResourceManager.GetString("ActivityCenter_Required", resourceCulture);
            }
        }

        public static string ActivityCenterComplement_Display
        {
            get
            {
                return ResourceManager.GetString("ActivityCenterComplement_Display", resourceCulture);
            }
        }

        public static string ActivityCenterComplement_Length
        {
            get
            {
                return ResourceManager.GetString("ActivityCenterComplement_Length", resourceCulture);
            }
        }

        public static string ActivityCenterComplement_Required
        {
            get
            {
                return ResourceManager.GetString("ActivityCenterComplement_Required", resourceCulture);
            }
        }

        public static string AddColumn
        {
            get
            {
                return ResourceManager.GetString("AddColumn", resourceCulture);
            }
        }

        public static string Badge_Display
        {
            get
            {
                return ResourceManager.GetString("Badge_Display", resourceCulture);
            }
        }

        public static string Badge_Length
        {
            get
            {
                return ResourceManager.GetString("Badge_Length", resourceCulture);
            }
        }

        public static string Badge_Required
        {
            get
            {
                return ResourceManager.GetString("Badge_Required", resourceCulture);
            }
        }

        public static string Column_AlreadyExist
        {
            get
            {
                return ResourceManager.GetString("Column_AlreadyExist", resourceCulture);
            }
        }

        public static string Column_Required
        {
            get
            {
                return ResourceManager.GetString("Column_Required", resourceCulture);
            }
        }

        public static string Contract_Display
        {
            get
            {
                return ResourceManager.GetString("Contract_Display", resourceCulture);
            }
        }

        public static string Contract_Length
        {
            get
            {
                return ResourceManager.GetString("Contract_Length", resourceCulture);
            }
        }

        public static string Contract_Required
        {
            get
            {
                return ResourceManager.GetString("Contract_Required", resourceCulture);
            }
        }

        public static string Delete
        {
            get
            {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }

        public static string Delete_Display
        {
            get
            {
                return ResourceManager.GetString("Delete_Display", resourceCulture);
            }
        }

        public static string Edit_Display
        {
            get
            {
                return ResourceManager.GetString("Edit_Display", resourceCulture);
            }
        }

        public static string Email_Display
        {
            get
            {
                return ResourceManager.GetString("Email_Display", resourceCulture);
            }
        }

        public static string Email_Mandatory
        {
            get
            {
                return ResourceManager.GetString("Email_Mandatory", resourceCulture);
            }
        }

        public static string Email_NotDeleted
        {
            get
            {
                return ResourceManager.GetString("Email_NotDeleted", resourceCulture);
            }
        }

        public static string FileEmpty
        {
            get
            {
                return ResourceManager.GetString("FileEmpty", resourceCulture);
            }
        }

        public static string FileFormat_Error
        {
            get
            {
                return ResourceManager.GetString("FileFormat_Error", resourceCulture);
            }
        }

        public static string FileToImport
        {
            get
            {
                return ResourceManager.GetString("FileToImport", resourceCulture);
            }
        }

        public static string FirstName_Display
        {
            get
            {
                return ResourceManager.GetString("FirstName_Display", resourceCulture);
            }
        }

        public static string FirstName_Required
        {
            get
            {
                return ResourceManager.GetString("FirstName_Required", resourceCulture);
            }
        }

        public static string GenderType_Display
        {
            get
            {
                return ResourceManager.GetString("GenderType_Display", resourceCulture);
            }
        }

        public static string ImportResult
        {
            get
            {
                return ResourceManager.GetString("ImportResult", resourceCulture);
            }
        }

        public static string LastName_Display
        {
            get
            {
                return ResourceManager.GetString("LastName_Display", resourceCulture);
            }
        }

        public static string LastName_Required
        {
            get
            {
                return ResourceManager.GetString("LastName_Required", resourceCulture);
            }
        }

        public static string Mandatory
        {
            get
            {
                return ResourceManager.GetString("Mandatory", resourceCulture);
            }
        }

        public static string MaxPosition
        {
            get
            {
                return ResourceManager.GetString("MaxPosition", resourceCulture);
            }
        }

        public static string MinPosition
        {
            get
            {
                return ResourceManager.GetString("MinPosition", resourceCulture);
            }
        }

        public static string Name
        {
            get
            {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }

        public static string NoTemplate
        {
            get
            {
                return ResourceManager.GetString("NoTemplate", resourceCulture);
            }
        }

        public static string NoValidRecords
        {
            get
            {
                return ResourceManager.GetString("NoValidRecords", resourceCulture);
            }
        }

        public static string Organization_Display
        {
            get
            {
                return ResourceManager.GetString("Organization_Display", resourceCulture);
            }
        }

        public static string Organization_Length
        {
            get
            {
                return ResourceManager.GetString("Organization_Length", resourceCulture);
            }
        }

        public static string Organization_Required
        {
            get
            {
                return ResourceManager.GetString("Organization_Required", resourceCulture);
            }
        }

        public static string PersonId_Display
        {
            get
            {
                return ResourceManager.GetString("PersonId_Display", resourceCulture);
            }
        }

        public static string PhoneNumber_Display
        {
            get
            {
                return ResourceManager.GetString("PhoneNumber_Display", resourceCulture);
            }
        }

        public static string PhoneNumber_Length
        {
            get
            {
                return ResourceManager.GetString("PhoneNumber_Length", resourceCulture);
            }
        }

        public static string PhoneNumber_Required
        {
            get
            {
                return ResourceManager.GetString("PhoneNumber_Required", resourceCulture);
            }
        }

        public static string Position
        {
            get
            {
                return ResourceManager.GetString("Position", resourceCulture);
            }
        }

        public static string Position_AlreadyUse
        {
            get
            {
                return ResourceManager.GetString("Position_AlreadyUse", resourceCulture);
            }
        }

        public static string PreRegistrationAlreadyExist
        {
            get
            {
                return ResourceManager.GetString("PreRegistrationAlreadyExist", resourceCulture);
            }
        }

        public static string PreRegistrationImport
        {
            get
            {
                return ResourceManager.GetString("PreRegistrationImport", resourceCulture);
            }
        }

        public static string PreRegistrationNotActivate
        {
            get
            {
                return ResourceManager.GetString("PreRegistrationNotActivate", resourceCulture);
            }
        }

        public static string PreRegistrationTemplateEmpty
        {
            get
            {
                return ResourceManager.GetString("PreRegistrationTemplateEmpty", resourceCulture);
            }
        }

        public static string UpdateColumn
        {
            get
            {
                return ResourceManager.GetString("UpdateColumn", resourceCulture);
            }
        }

        public static string Validate
        {
            get
            {
                return ResourceManager.GetString("Validate", resourceCulture);
            }
        }
    }
}
