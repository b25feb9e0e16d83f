namespace Apollon.Entities
{
    /// <summary>
    /// Why a booking's travelled distance is left out of distance statistics; None when it is kept.
    /// </summary>
    public enum WrongTravelledDistance : byte
    {
        None = 0,
        NullKmOrDuration = 1,
        TooHigh = 2
    }
}
