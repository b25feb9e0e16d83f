namespace ENvoice.Entities
{
    /// <summary>
    /// Kind of pricing model; only a Time model lets a booking be extended.
    /// </summary>
    public enum ModelTypeEnum
    {
        Time
    }
}
