/*
 * Reads application settings from an IConfiguration by key path, where a colon selects a value
 * inside a named section, so "AppCenter:IOSKey" is the IOSKey entry of the AppCenter section.
 * GetValue returns null when a key is missing.
 */
using Microsoft.Extensions.Configuration;

namespace FenteVel.Mobile.Helpers;

public static class ConfigurationExtensions
{
    #region Constants

    // AppCenter keys.
    private const string AppCenterAndroidKeyPath = "AppCenter:AndroidKey";
    /// <summary>
    /// Platform keys are separate entries, one read per platform.
    /// </summary>
    private const string AppCenterIosKeyPath = "AppCenter:IOSKey";

    // Azure Maps key.
    private const string AzureMapKeyPath = "AzureMapKey";

    // FenteVel URIs.
    private const string FenteVelFrontUrlPath = "FenteVel:FrontUrl";
    private const string FenteVelWebApiUrlPath = "FenteVel:WebApiUrl";

    #endregion

    #region Public Methods

    public static string? GetAppCenterAndroidKey(this IConfiguration configuration)
    {
        return configuration.GetValue<string>(AppCenterAndroidKeyPath);
    }

    public static string? GetAppCenterIosKey(this IConfiguration configuration)
    {
        return configuration.GetValue<string>(AppCenterIosKeyPath);
    }

    public static string? GetAzureMapsKey(this IConfiguration configuration)
    {
        return configuration.GetValue<string>(AzureMapKeyPath);
    }

    public static string? GetFenteVelFrontUrl(this IConfiguration configuration)
    {
        return configuration.GetValue<string>(FenteVelFrontUrlPath);
    }

    public static string GetFenteVelWebApiUrl(this IConfiguration configuration)
    {
        return configuration.GetValue<string>(FenteVelWebApiUrlPath);
    }

    #endregion
}
