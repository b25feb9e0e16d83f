namespace FenteVel.Mobile.UI.Feature.Date
{
    /// <summary>
    /// How a <see cref="DateTimeView"/> writes its date, in the current culture.
    /// </summary>
    public enum DateFormat
    {
        Date,
        Time,
        DateTime,
        ShortDateTime,
        FullDateNoYear,
        DateFormattedDayYear
    }
}
