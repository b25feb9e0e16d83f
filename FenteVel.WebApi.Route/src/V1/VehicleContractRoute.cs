namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// Routes For VehicleContract Controller.
    /// </summary>
    public static class VehicleContractRoute
    {
        /// <summary>
        /// Route Prefix For VehicleContract Controller.
        /// </summary>
        public const string RoutePrefix = "V1/VehicleContract";

        /// <summary>
        /// ListFromVehicleId method.
        /// </summary>
        public const string ListFromVehicleId = "ListFromVehicleId";

        /// <summary>
        /// ListFromContractId method.
        /// </summary>
        public const string ListFromContractId = "ListFromContractId";

        /// <summary>
        /// ListFromVehicleIdsAndContractIds method.
        /// </summary>
        public const string ListFromVehicleIdsAndContractIds = "ListFromVehicleIdsAndContractIds";

        /// <summary>
        /// SetContractForVehicle method.
        /// </summary>
        public const string SetContractForVehicle = "SetContractForVehicle";

        /// <summary>
        /// DeleteContractForVehicle method.
        /// </summary>
        public const string DeleteContractForVehicle = "DeleteContractForVehicle";

        /// <summary>
        /// Search method.
        /// </summary>
        public const string Search = "Search";

    }

}
