namespace LORMEVEX.BusinessObject
{
    /// <summary>
    /// Unit of the distance asked for; sent by member name.
    /// </summary>
    public enum DistanceUnit
    {
        Kilometer,
        Meter
    }
}
