namespace FenteVel.BusinessObject.Sso.Resources.SsoOauth2;

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[DebuggerNonUserCode]
public class SsoOAuth2Resource {

    private static ResourceManager resourceMan;

    private static CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal SsoOAuth2Resource() {
    }

    /// <summary>
    ///   Returns the cached ResourceManager instance used by this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null)) {
                ResourceManager temp = new ResourceManager("FenteVel.BusinessObject.Sso.Resources.SsoOauth2.SsoOAuth2Resource", typeof(SsoOAuth2Resource).Assembly);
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
    public static CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Authorization Uri.
    /// </summary>
    public static string AuthUri_Display {
        get {
            return ResourceManager.GetString("AuthUri_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to The Auth Uri must be between 3 and 255 characters.
    /// </summary>
    public static string AuthUri_Length {
        get {
            return ResourceManager.GetString("AuthUri_Length", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to You must enter an Auth Uri.
    /// </summary>
    public static string AuthUri_Required {
        get {
            return ResourceManager.GetString("AuthUri_Required", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Basic Auth Enabled.
    /// </summary>
    public static string BasicAuthEnabled_Display {
        get {
            return ResourceManager.GetString("BasicAuthEnabled_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Client Id.
    /// </summary>
    public static string ClientId_Display {
        get {
            return ResourceManager.GetString("ClientId_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to The Client Id must be between 3 and 255 characters.
    /// </summary>
    public static string ClientId_Length {
        get {
            return ResourceManager.GetString("ClientId_Length", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to You must enter a Client Id.
    /// </summary>
    public static string ClientId_Required {
        get {
            return ResourceManager.GetString("ClientId_Required", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Scope.
    /// </summary>
    public static string ClientScope_Display {
        get {
            return ResourceManager.GetString("ClientScope_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to The Scope must be between 3 and 255 characters.
    /// </summary>
    public static string ClientScope_Length {
        get {
            return ResourceManager.GetString("ClientScope_Length", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to You must enter a Scope.
    /// </summary>
    public static string ClientScope_Required {
        get {
            return ResourceManager.GetString("ClientScope_Required", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Client Secret.
    /// </summary>
    public static string ClientSecret_Display {
        get {
            return ResourceManager.GetString("ClientSecret_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to The Client Secret must be between 3 and 255 characters.
    /// </summary>
    public static string ClientSecret_Length {
        get {
            return ResourceManager.GetString("ClientSecret_Length", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to You must enter a Client Secret.
    /// </summary>
    public static string ClientSecret_Required {
        get {
            return ResourceManager.GetString("ClientSecret_Required", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Client Secret Expiration.
    /// </summary>
    public static string ClientSecretExpiration_Display {
        get {
            return ResourceManager.GetString("ClientSecretExpiration_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Grant Type.
    /// </summary>
    public static string GrantType_Display {
        get {
            return ResourceManager.GetString("GrantType_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to The Grant Type must be between 3 and 255 characters.
    /// </summary>
    public static string GrantType_Length {
        get {
            return ResourceManager.GetString("GrantType_Length", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to You must enter a Grant Type.
    /// </summary>
    public static string GrantType_Required {
        get {
            return ResourceManager.GetString("GrantType_Required", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Refresh Token Enabled.
    /// </summary>
    public static string RefreshTokenEnabled_Display {
        get {
            return ResourceManager.GetString("RefreshTokenEnabled_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Refresh Token Max Duration (hours).
    /// </summary>
    public static string RefreshTokenMaxDurationHours_Display {
        get {
            return ResourceManager.GetString("RefreshTokenMaxDurationHours_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to The Duration must be greater than 01.
    /// </summary>
    public static string RefreshTokenMaxDurationHours_Error {
        get {
            return ResourceManager.GetString("RefreshTokenMaxDurationHours_Error", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Response Type.
    /// </summary>
    public static string ResponseType_Display {
        get {
            return ResourceManager.GetString("ResponseType_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to The Response Type must be between 3 and 255 characters.
    /// </summary>
    public static string ResponseType_Length {
        get {
            return ResourceManager.GetString("ResponseType_Length", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to You must enter a Response Type.
    /// </summary>
    public static string ResponseType_Required {
        get {
            return ResourceManager.GetString("ResponseType_Required", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Prompt.
    /// </summary>
    public static string SsoOauth2Prompt_Display {
        get {
            return ResourceManager.GetString("SsoOauth2Prompt_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Token Uri.
    /// </summary>
    public static string TokenUri_Display {
        get {
            return ResourceManager.GetString("TokenUri_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to The Token Uri must be between 3 and 255 characters.
    /// </summary>
    public static string TokenUri_Length {
        get {
            return ResourceManager.GetString("TokenUri_Length", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to You must enter a Token Uri.
    /// </summary>
    public static string TokenUri_Required {
        get {
            return ResourceManager.GetString("TokenUri_Required", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to User Info Enabled.
    /// </summary>
    public static string UserInfoEnabled_Display {
        get {
            return ResourceManager.GetString("UserInfoEnabled_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to User Info Uri.
    /// </summary>
    public static string UserInfoUri_Display {
        get {
            return ResourceManager.GetString("UserInfoUri_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to The User Info Uri must be between 3 and 255 characters.
    /// </summary>
    public static string UserInfoUri_Length {
        get {
            return ResourceManager.GetString("UserInfoUri_Length", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to You must enter a User Info Uri.
    /// </summary>
    public static string UserInfoUri_Required {
        get {
            return ResourceManager.GetString("UserInfoUri_Required", resourceCulture);
        }
    }
}
