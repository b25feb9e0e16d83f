namespace FenteVel.Entities;

/// <summary>
/// Enumeration des types de device éffectuant la connection
/// </summary>
public enum PersonConnectionDeviceType : byte
{
    /// <summary>
    /// Unknown is 0, the default value of the enum.
    /// </summary>
    Unknown = 0,
    Android = 1,
    IOS = 2,
    Chrome = 3,
    Edge = 4,
    EdgeChromium = 5,
    Firefox = 6,
    InternetExplorer = 7,
    Opera = 8,
    Safari = 9
}
