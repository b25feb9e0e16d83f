namespace FenteVel.Mobile.Services.Device.Ble;

/// <summary>
/// Dates as a housing reads them over Bluetooth.
/// </summary>
public static class DateTimeExtensions
{
    /// <summary>
    /// Seconds since 1970-01-01 UTC as four little-endian bytes, the byte order the ODE frames use
    /// for their lengths.
    /// </summary>
    public static byte[] GetBytes(this DateTime dateTime)
    {
        int seconds = (int)new DateTimeOffset(dateTime.ToUniversalTime()).ToUnixTimeSeconds();
        byte[] bytes = BitConverter.GetBytes(seconds);

        if (!BitConverter.IsLittleEndian)
            Array.Reverse(bytes);

        return bytes;
    }
}
