namespace EBIS.BusinessObject
{
    /// <summary>
    /// Place where an intervention happens.
    /// </summary>
    public class InterventionLocation
    {
        public string Name { get; set; }
    }
}
