using System.Text.Json;
using DaldeZo.Library.Mobile.Device;

namespace FenteVel.Mobile.Helpers;

/// <summary>
/// The app's settings kept in the device preferences.
/// </summary>
public static class PreferencesDeviceServiceExtensions
{
    private const string DoNotShowInventoryAdvicesForUsersKey = "DoNotShowInventoryAdvicesForUsers";
    private const string FilesCacheDictionaryKey = "FilesCacheDictionary";
    private const string IsSsoDisabledKey = "IsSsoDisabled";
    private const string IsUserKnowsBluetoothRequirementsKey = "IsUserKnowsBluetoothRequirements";

    /// <summary>
    /// The keys that belong to the signed-in session and are cleared at logout. The inventory
    /// advice choice (kept per e-mail) and the Bluetooth notice stay with the device.
    /// </summary>
    public static readonly string[] SessionCacheKeys = { FilesCacheDictionaryKey, IsSsoDisabledKey };

    /// <summary>
    /// Null when nothing is stored yet.
    /// </summary>
    public static Dictionary<string, string> GetFilesCacheDictionary(this IPreferencesDeviceService preferencesDeviceService)
        => Deserialize<Dictionary<string, string>>(preferencesDeviceService.Get(FilesCacheDictionaryKey, null));

    public static void SetFilesCacheDictionary(this IPreferencesDeviceService preferencesDeviceService, Dictionary<string, string> value)
        => preferencesDeviceService.Set(FilesCacheDictionaryKey, JsonSerializer.Serialize(value));

    public static bool GetIsSsoDisabled(this IPreferencesDeviceService preferencesDeviceService)
        => preferencesDeviceService.Get(IsSsoDisabledKey, false);

    public static void SetIsSsoDisabled(this IPreferencesDeviceService preferencesDeviceService, bool value)
        => preferencesDeviceService.Set(IsSsoDisabledKey, value);

    public static bool GetIsUserKnowsBluetoothRequirements(this IPreferencesDeviceService preferencesDeviceService)
        => preferencesDeviceService.Get(IsUserKnowsBluetoothRequirementsKey, false);

    public static void SetIsUserKnowsBluetoothRequirements(this IPreferencesDeviceService preferencesDeviceService, bool value)
        => preferencesDeviceService.Set(IsUserKnowsBluetoothRequirementsKey, value);

    /// <summary>
    /// The e-mails of the users who asked not to see the inventory advices again; never null.
    /// </summary>
    public static List<string> GetShouldShowInventoryAdvicesForUsers(this IPreferencesDeviceService preferencesDeviceService)
        => Deserialize<List<string>>(preferencesDeviceService.Get(DoNotShowInventoryAdvicesForUsersKey, null)) ?? new List<string>();

    public static void SetDotNotShowInventoryAdvicesForUsers(this IPreferencesDeviceService preferencesDeviceService, List<string> value)
        => preferencesDeviceService.Set(DoNotShowInventoryAdvicesForUsersKey, JsonSerializer.Serialize(value));

    private static T Deserialize<T>(string json) where T : class
        => string.IsNullOrEmpty(json) ? null : JsonSerializer.Deserialize<T>(json);
}
