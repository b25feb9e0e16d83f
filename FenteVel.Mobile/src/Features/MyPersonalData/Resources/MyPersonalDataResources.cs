namespace FenteVel.Mobile.Features.MyPersonalData.Resources;
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
public class MyPersonalDataResources
{
    private static System.Resources.ResourceManager resourceMan;
    private static System.Globalization.CultureInfo resourceCulture;
    internal MyPersonalDataResources()
    {
    }
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public static System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if (object.Equals(null, resourceMan))
            {
                System.Resources.ResourceManager temp = new System.Resources.ResourceManager("FenteVel.Mobile.Features.MyPersonalData.Resources.MyPersonalDataResources", typeof(MyPersonalDataResources).Assembly);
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
    public static string Title
    {
        get
        {
            return ResourceManager.GetString("Title", resourceCulture);
        }
    }
    public static string Mr
    {
        get
        {
            return ResourceManager.GetString("Mr", resourceCulture);
        }
    }
    public static string Mrs
    {
        get
        {
            return ResourceManager.GetString("Mrs", resourceCulture);
        }
    }
    public static string TwoFactorAuthenticationTitle
    {
        get
        {
            return ResourceManager.GetString("TwoFactorAuthenticationTitle", resourceCulture);
        }
    }
    public static string TwoFactorAuthenticationEnabled
    {
        get
        {
            return ResourceManager.GetString("TwoFactorAuthenticationEnabled", resourceCulture);
        }
    }
    public static string TwoFactorAuthenticationDisabled
    {
        get
        {
            return ResourceManager.GetString("TwoFactorAuthenticationDisabled", resourceCulture);
        }
    }
    public static string SaveChanges
    {
        get
        {
            return ResourceManager.GetString("SaveChanges", resourceCulture);
        }
    }
    public static string ChangePassword
    {
        get
        {
            return ResourceManager.GetString("ChangePassword", resourceCulture);
        }
    }
    public static string NotificationsParameters
    {
        get
        {
            return ResourceManager.GetString("NotificationsParameters", resourceCulture);
        }
    }
    public static string DriverLicensesTitle
    {
        get
        {
            return ResourceManager.GetString("DriverLicensesTitle", resourceCulture);
        }
    }
    public static string NoLicense
    {
        get
        {
            return ResourceManager.GetString("NoLicense", resourceCulture);
        }
    }
    public static string Password
    {
        get
        {
            return ResourceManager.GetString("Password", resourceCulture);
        }
    }
    public static string ProfilePictureTitle
    {
        get
        {
            return ResourceManager.GetString("ProfilePictureTitle", resourceCulture);
        }
    }
    public static string NotificationsParametersTitle
    {
        get
        {
            return ResourceManager.GetString("NotificationsParametersTitle", resourceCulture);
        }
    }
    public static string ReceivingNotificationsTitle
    {
        get
        {
            return ResourceManager.GetString("ReceivingNotificationsTitle", resourceCulture);
        }
    }
    public static string DriverLicensesPageTitle
    {
        get
        {
            return ResourceManager.GetString("DriverLicensesPageTitle", resourceCulture);
        }
    }
    public static string DriverLicensesCount
    {
        get
        {
            return ResourceManager.GetString("DriverLicensesCount", resourceCulture);
        }
    }
    public static string AddLicenseTitle
    {
        get
        {
            return ResourceManager.GetString("AddLicenseTitle", resourceCulture);
        }
    }
    public static string UpdateLicenseTitle
    {
        get
        {
            return ResourceManager.GetString("UpdateLicenseTitle", resourceCulture);
        }
    }
    public static string AddLicense
    {
        get
        {
            return ResourceManager.GetString("AddLicense", resourceCulture);
        }
    }
    public static string Confirm
    {
        get
        {
            return ResourceManager.GetString("Confirm", resourceCulture);
        }
    }
    public static string ChangePasswordTitle
    {
        get
        {
            return ResourceManager.GetString("ChangePasswordTitle", resourceCulture);
        }
    }
    public static string PasswordRequirementTitle
    {
        get
        {
            return ResourceManager.GetString("PasswordRequirementTitle", resourceCulture);
        }
    }
    public static string PasswordRequirement10Characters
    {
        get
        {
            return ResourceManager.GetString("PasswordRequirement10Characters", resourceCulture);
        }
    }
    public static string PasswordRequirement1UpperCase
    {
        get
        {
            return ResourceManager.GetString("PasswordRequirement1UpperCase", resourceCulture);
        }
    }
    public static string PasswordRequirement1LowerCase
    {
        get
        {
            return ResourceManager.GetString("PasswordRequirement1LowerCase", resourceCulture);
        }
    }
    public static string PasswordRequirement1Number
    {
        get
        {
            return ResourceManager.GetString("PasswordRequirement1Number", resourceCulture);
        }
    }
    public static string PasswordRequirement1SpecialCharacter
    {
        get
        {
            return ResourceManager.GetString("PasswordRequirement1SpecialCharacter", resourceCulture);
        }
    }
    public static string LicenseCategory
    {
        get
        {
            return ResourceManager.GetString("LicenseCategory", resourceCulture);
        }
    }
    public static string LicenseB
    {
        get
        {
            return ResourceManager.GetString("LicenseB", resourceCulture);
        }
    }
    public static string LicenseBEA
    {
        get
        {
            return ResourceManager.GetString("LicenseBEA", resourceCulture);
        }
    }
    public static string DriverLicense_CategoryFormat
    {
        get
        {
            return ResourceManager.GetString("DriverLicense_CategoryFormat", resourceCulture);
        }
    }
    public static string CancelUpdate_Description
    {
        get
        {
            return ResourceManager.GetString("CancelUpdate_Description", resourceCulture);
        }
    }
    public static string CancelUpdate_Cancel
    {
        get
        {
            return ResourceManager.GetString("CancelUpdate_Cancel", resourceCulture);
        }
    }
    public static string CancelUpdate_Confirmation
    {
        get
        {
            return ResourceManager.GetString("CancelUpdate_Confirmation", resourceCulture);
        }
    }
    public static string SelectPhoneAreaCode_Title
    {
        get
        {
            return ResourceManager.GetString("SelectPhoneAreaCode_Title", resourceCulture);
        }
    }
    public static string DeleteMyAccount
    {
        get
        {
            return ResourceManager.GetString("DeleteMyAccount", resourceCulture);
        }
    }
    public static string AccountDeletionPopup_Title
    {
        get
        {
            return ResourceManager.GetString("AccountDeletionPopup_Title", resourceCulture);
        }
    }
    public static string AccountDeletionPopup_Description
    {
        get
        {
            return ResourceManager.GetString("AccountDeletionPopup_Description", resourceCulture);
        }
    }
    public static string PrivacyPolicy
    {
        get
        {
            return ResourceManager.GetString("PrivacyPolicy", resourceCulture);
        }
    }
    public static string AccountDeletionPopup_Delete
    {
        get
        {
            return ResourceManager.GetString("AccountDeletionPopup_Delete", resourceCulture);
        }
    }
}
