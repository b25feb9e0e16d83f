namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the Signin.
    /// </summary>
    public static class SigninRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/Signin".
        /// </summary>
        public const string RoutePrefix = "V1/Signin";

        /// <summary>
        /// The route indicating the action to get a specific sign-in.
        /// </summary>
        public const string Get = "Get";

        /// <summary>
        /// The route indicating the action to validate a sign-in.
        /// </summary>
        public const string Validate = "Validate";

        /// <summary>
        /// The route indicating the action to create a sign-in.
        /// </summary>
        public const string Create = "Create";

        /// <summary>
        /// The route indicating the action to get the DPPP file.
        /// </summary>
        public const string GetDpppFile = "GetDpppFile";

        /// <summary>
        /// The route indicating the action to get the ToS file.
        /// </summary>
        public const string GetToSFile = "GetToSFile";

        /// <summary>
        /// The route indicating the action to validate the email address.
        /// </summary>
        public const string ValidateEmail = "ValidateEmail";

        /// <summary>
        /// The route indicating the action to check the pre-registration.
        /// </summary>
        public const string CheckPreRegistration = "CheckPreRegistration";

        /// <summary>
        /// The route indicating the action to get the contract name.
        /// </summary>
        public const string GetContractName = "GetContractName";

        /// <summary>
        /// The route indicating the action to get the status of the current user sign-up.
        /// </summary>
        public const string GetStatus = "GetStatus";
    }
}
