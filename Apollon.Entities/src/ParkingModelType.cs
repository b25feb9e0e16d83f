namespace Apollon.Entities
{
    /// <summary>
    /// Kind of forecast a stored parking model computes.
    /// </summary>
    public enum ParkingModelType : byte
    {
        Saturation = 0
    }
}
