namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// this class defines the route for the authentication.
    /// </summary>
    public static class AuthenticationRoute
    {
        /// <summary>
        /// the prefix of all routes, <c>v1/authentication</c>
        /// </summary>
        public const string RoutePrefix = "V1/Authentication";

        /// <summary>
        /// the route for registration
        /// </summary>
        public const string Register = "Register";

        /// <summary>
        /// the route for confirm register
        /// </summary>
        public const string ConfirmRegister = "ConfirmRegister";

        /// <summary>
        /// the route for resetting the email validation token
        /// </summary>
        public const string ResetEmailValidationToken = "ResetEmailValidationToken";

        /// <summary>
        /// The route for changing an email.
        /// </summary>
        public const string ChangeEmail = "ChangeEmail";

        /// <summary>
        /// the route for changing the password of current person
        /// </summary>
        public const string ChangePassword = "ChangePassword";

        /// <summary>
        /// the route for reseting the password 
        /// </summary>
        public const string ResetPassword = "ResetPassword";

        /// <summary>
        /// the route for generate a for reseting the password
        /// </summary>
        public const string GeneratePasswordResetToken = "GeneratePasswordResetToken";

        /// <summary>
        /// the route to confirm a change of email.
        /// </summary>
        public const string ConfirmChangeEmail = "ConfirmChangeEmail";

        /// <summary>
        /// the route for authentication
        /// </summary>
        public const string Authenticate = "Authenticate";

        /// <summary>
        /// the route for pre-authentication
        /// </summary>
        public const string PreAuthenticate = "PreAuthenticate";

        /// <summary>
        /// the route for getting sso login uri
        /// </summary>
        public const string GetSsoLoginUri = "GetSsoLoginUri";

        /// <summary>
        /// the route for Saml Sso response authentication
        /// </summary>
        public const string ExternalAuthenticateCallback = "ExternalAuthenticateCallback";

        /// <summary>
        /// the route for get two factor authentication details
        /// </summary>
        public const string GetTwoFactorAuthentication = "GetTwoFactorAuthentication";

        /// <summary>
        /// the route for generate two factor authentication
        /// </summary>
        public const string GenerateTwoFactorAuthenticationKey = "GenerateTwoFactorAuthenticationKey";

        /// <summary>
        /// the route for forget two factor authentication
        /// </summary>
        public const string ForgetTwoFactorClient = "ForgetTwoFactorClient";

        /// <summary>
        /// the route for test the token entered by user
        /// </summary>
        public const string VerifyTwoFactorToken = "VerifyTwoFactorToken";

        /// <summary>
        /// the route for disable two factor authentication
        /// </summary>
        public const string DisableTwoFactorAuthentication = "DisableTwoFactorAuthentication";

        /// <summary>
        /// the route for generating new 2fa recovery codes
        /// </summary>
        public const string GenerateNewTwoFactorRecoveryCodes = "GenerateNewTwoFactorRecoveryCodes";

        /// <summary>
        /// the route for change site
        /// </summary>
        public const string ChangeSite = "ChangeSite";

        /// <summary>
        /// the route for change customer
        /// </summary>
        public const string ChangeCustomer = "ChangeCustomer";

        /// <summary>
        /// the route for signout
        /// </summary>
        public const string Logout = "Logout";

        /// <summary>
        /// the route for listing all password rules of current organization
        /// </summary>
        public const string ListPasswordRules = "ListPasswordRules";

        /// <summary>
        /// the route for listing all sso definition
        /// </summary>
        public const string ListSsoDefinition = "ListSsoDefinition";

        /// <summary>
        /// the route for geting a sso definition
        /// </summary>
        public const string GetSsoDefinition = "GetSsoDefinition";

        /// <summary>
        /// the route for geting sso definition from its protocol
        /// </summary>
        public const string GetSsoDefinitionFromProtocol = "GetSsoDefinitionFromProtocol";

        /// <summary>
        /// the route for deleting a signing certificate
        /// </summary>
        public const string DeleteSamlSsoCertificate = "DeleteSamlSsoCertificate";

        /// <summary>
        /// the route for generating Sso Saml xml data
        /// </summary>
        public const string GetSsoSamlXml = "GetSsoSamlXml";

        /// <summary>
        /// the route for generating service provider metadata xml document
        /// </summary>
        public const string GenerateServiceProviderMetaData = "GenerateServiceProviderMetaData";

        /// <summary>
        /// the route for creating or updating a sso definition
        /// </summary>
        public const string CreateOrUpdateSsoDefinition = "CreateOrUpdateSsoDefinition";

        /// <summary>
        /// the route for getting all secrets
        /// </summary>
        public const string GetSecretList = "GetSecretList";

        /// <summary>
        /// the route for getting all certificates
        /// </summary>
        public const string GetCertificateList = "GetCertificateList";

        /// <summary>
        /// the route for getting connection string from server and verify equality with form
        /// </summary>
        public const string PostSsoTestUri = "PostSsoTestUri";

        /// <summary>
        /// the route for accepting tos of current user
        /// </summary>
        public const string AcceptTos = "AcceptTos";

    }
}
