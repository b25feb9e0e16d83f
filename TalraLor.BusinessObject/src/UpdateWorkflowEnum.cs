namespace TalraLor.BusinessObject
{
    /// <summary>
    /// What a booking update waits for before it is sent to the housing: a badge or the vehicle
    /// being parked. Notes are "UpdateWorkflowEnum_" + member name + "_Note" in FenteVel's
    /// BookingResource.
    /// </summary>
    public enum UpdateWorkflowEnum
    {
        Badge,
        Parking
    }
}
