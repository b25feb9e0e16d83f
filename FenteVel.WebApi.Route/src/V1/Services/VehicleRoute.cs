namespace FenteVel.WebApi.Route.V1.Services
{
    /// <summary>
    /// Routes for the Vehicle Controller.
    /// </summary>
    public static class VehicleRoute
    {
        /// <summary>
        /// Route Prefix for the Vehicle Controller.
        /// </summary>
        public const string RoutePrefix = "V1/Services/Vehicle";

        /// <summary>
        /// ListFromLastCommunication
        /// </summary>
        public const string ListFromLastCommunication = nameof(ListFromLastCommunication);


        /// <summary>
        /// CreateOrUpdate method.
        /// </summary>
        public const string CreateOrUpdate = nameof(CreateOrUpdate);

        /// <summary>
        /// UpdateFuelCode method.
        /// </summary>
        public const string UpdateFuelCode = nameof(UpdateFuelCode);

        /// <summary>
        /// Get method.
        /// </summary>
        public const string Get = nameof(Get);

        /// <summary>
        /// Get from registrationId method.
        /// </summary>
        public const string GetVehicleFromRegistrationId = nameof(GetVehicleFromRegistrationId);

        /// <summary>
        /// GetVehicleFromRegistrationNumber
        /// </summary>
        public const string GetVehicleFromRegistrationNumber = nameof(GetVehicleFromRegistrationNumber);

        /// <summary>
        /// UpdateFromRegistrationNumber
        /// </summary>
        public const string UpdateFromRegistrationNumber = nameof(UpdateFromRegistrationNumber);
        /// <summary>
        /// ListActiveElectricForCustomer method
        /// </summary>
        public const string ListActiveElectricForCustomer = nameof(ListActiveElectricForCustomer);


        /// <summary>
        /// Get vehicls FromRegistrationNumbers.        /// </summary>
        public const string ListVehicleFromRegistrationNumbers = nameof(ListVehicleFromRegistrationNumbers);

        }
}
