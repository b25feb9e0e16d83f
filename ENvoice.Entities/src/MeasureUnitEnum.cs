namespace ENvoice.Entities
{
    /// <summary>
    /// Unit in which an invoice line quantity is counted.
    /// </summary>
    public enum MeasureUnitEnum
    {
        Day,
        Hour,
        Kilometer,
        Unit
    }
}
