namespace FenteVel.BusinessObject.Sso.Resources.SsoSaml;

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[DebuggerNonUserCode]
public class SsoSamlResource {

    private static ResourceManager resourceMan;

    private static CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal SsoSamlResource() {
    }

    /// <summary>
    ///   Returns the cached ResourceManager instance used by this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null)) {
                ResourceManager temp = new ResourceManager("FenteVel.BusinessObject.Sso.Resources.SsoSaml.SsoSamlResource", typeof(SsoSamlResource).Assembly);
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
    ///   Looks up a localized string similar to Decryption Certificate.
    /// </summary>
    public static string DecryptionCertificate_Display {
        get {
            return ResourceManager.GetString("DecryptionCertificate_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Encrypt Requests.
    /// </summary>
    public static string EncryptRequests_Display {
        get {
            return ResourceManager.GetString("EncryptRequests_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Force Authn.
    /// </summary>
    public static string ForceAuthn_Display {
        get {
            return ResourceManager.GetString("ForceAuthn_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Issuer.
    /// </summary>
    public static string Issuer_Display {
        get {
            return ResourceManager.GetString("Issuer_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to The Issuer must be between 3 and 255 characters.
    /// </summary>
    public static string Issuer_Length {
        get {
            return ResourceManager.GetString("Issuer_Length", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to You must enter an Issuer.
    /// </summary>
    public static string Issuer_Required {
        get {
            return ResourceManager.GetString("Issuer_Required", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to You must provide either Meta Data URL or Meta Data XML.
    /// </summary>
    public static string MetaData_Required {
        get {
            return ResourceManager.GetString("MetaData_Required", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Meta Data Url.
    /// </summary>
    public static string MetaDataUri_Display {
        get {
            return ResourceManager.GetString("MetaDataUri_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Meta Data XML.
    /// </summary>
    public static string MetaDataXml_Display {
        get {
            return ResourceManager.GetString("MetaDataXml_Display", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to The content of file with Meta Data is invalid.
    /// </summary>
    public static string MetaDataXmlContent_Invalid {
        get {
            return ResourceManager.GetString("MetaDataXmlContent_Invalid", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to The name of file with Meta Data must be between 3 and 255 characters.
    /// </summary>
    public static string MetaDataXmlName_Length {
        get {
            return ResourceManager.GetString("MetaDataXmlName_Length", resourceCulture);
        }
    }

    /// <summary>
    ///   Looks up a localized string similar to Signing Certificate.
    /// </summary>
    public static string SigningCertificate_Display {
        get {
            return ResourceManager.GetString("SigningCertificate_Display", resourceCulture);
        }
    }
}
