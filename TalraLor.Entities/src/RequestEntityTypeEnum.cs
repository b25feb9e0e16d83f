namespace TalraLor.Entities
{
    /// <summary>
    /// Kind of request; new requests are Main.
    /// </summary>
    public enum RequestEntityTypeEnum
    {
        Main
    }
}
