namespace FenteVel.Mobile.Helpers;

/// <summary>
/// Shared cache lifetimes.
/// </summary>
public static class CacheValidityPeriods
{
    #region Properties

    /// <summary>
    /// Short cache validity period = 10 minutes.
    /// </summary>
    public static readonly TimeSpan Short = TimeSpan.FromMinutes(10);
    #endregion
}
