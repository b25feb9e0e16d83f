namespace EBIS.Entities
{
    /// <summary>
    /// Badge reader model of a material (display keys BadgeReaderTypeEnum_*).
    /// </summary>
    public enum BadgeReaderType
    {
        DaldeZo,
        RENVATOR,
        NFC,
        RFID,
        SpringCardNFC,
        SpringCardRFID
    }
}
