namespace EBIS.Entities
{
    /// <summary>
    /// Telephone operator of a SIM card material (display keys OperatorEnum_*).
    /// </summary>
    public enum Operator
    {
        Bouygues,
        DeutchTelecomKuantic,
        Orange,
        OrangeResilience,
        Proximus,
        SFR,
        SierraWireless,
        SwissCom,
        Tango
    }
}
