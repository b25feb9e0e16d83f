namespace EBIS.Entities
{
    /// <summary>
    /// Kind of material fitted or removed during an intervention (display keys MaterielTypeEnum_*).
    /// </summary>
    public enum MaterialType
    {
        BadgeReader,
        EasyWayKit,
        EndBookingButton,
        GpsAntenna,
        Housing,
        KitEasyWay,
        RelayHarness,
        SimCard,
        StopKey
    }
}
