namespace EBIS.BusinessObject
{
    /// <summary>
    /// Vehicle of an intervention, known by its registration number.
    /// </summary>
    public class InterventionVehicle
    {
        public string Number { get; set; }
    }
}
