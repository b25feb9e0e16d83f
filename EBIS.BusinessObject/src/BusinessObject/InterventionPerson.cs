namespace EBIS.BusinessObject
{
    /// <summary>
    /// Technician of an intervention.
    /// </summary>
    public class InterventionPerson
    {
        public string Name { get; set; }

        public string FirstName { get; set; }
    }
}
