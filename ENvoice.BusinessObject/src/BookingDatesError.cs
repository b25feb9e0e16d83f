namespace ENvoice.BusinessObject
{
    /// <summary>
    /// Result of checking booking dates; Ok when the dates can be used.
    /// </summary>
    public enum BookingDatesError
    {
        Ok,
        FormatError,
        DurationOverflow,
        DelayOverflow,
        ParkingClosed
    }
}
