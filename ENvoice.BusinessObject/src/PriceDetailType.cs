namespace ENvoice.BusinessObject
{
    /// <summary>
    /// How a price detail line is counted; each type gives the measure unit of its invoice line.
    /// </summary>
    public enum PriceDetailType
    {
        PerHour,
        PerDay,
        PerKm
    }
}
