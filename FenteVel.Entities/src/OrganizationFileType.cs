namespace FenteVel.Entities;

/// <summary>
/// type de fichier dans le portail
/// </summary>
public enum OrganizationFileType : short
{
    /// <summary>
    /// Logo
    /// </summary>
    Logo = 0,
    /// <summary>
    /// CGU du portail
    /// </summary>
    TermsOfService = 1,
    /// <summary>
    /// DPD du portail
    /// </summary>
    DataProtectionPrivacyPolicy = 2,
    /// <summary>
    /// Document pour l'aide
    /// </summary>
    Document = 3
}
