namespace EBIS.Entities
{
    /// <summary>
    /// Kind of work done on a vehicle during an e-BIS intervention. Values cross the wire as numbers.
    /// </summary>
    public enum InterventionType
    {
        /// <summary>
        /// The vehicle is replaced by another one on the same spot: old and new vehicles are both set.
        /// </summary>
        ChangeOfVehicleInPlace,

        /// <summary>
        /// Unplanned replacement of the vehicle: old and new vehicles are both set.
        /// </summary>
        UnscheduledVehicleChange,

        /// <summary>
        /// The equipment is removed while the vehicle is absent.
        /// </summary>
        DismantlingWithoutVehicle,

        /// <summary>
        /// The connected objects are removed from the vehicle.
        /// </summary>
        RemovalOfConnectedObjects
    }
}
