namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// this class defines the route for the communication.
    /// </summary>
    public static class CommunicationRoute
    {
        /// <summary>
        /// Every communication action sits under this prefix, so renaming it breaks clients built
        /// with the old value until they are rebuilt.
        /// </summary>
        public const string RoutePrefix = "V1/Communication";

        /// <summary>
        /// The route for creating or updating a communication. The same action text is used by
        /// other route classes and stays distinct only through this class's RoutePrefix.
        /// </summary>
        public const string  CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// the route for creating or updating a communication template
        /// </summary>
        public const string CreateOrUpdateTemplate = "CreateOrUpdateTemplate";

        /// <summary>
        /// the route for duplicate a communication
        /// </summary>
        public const string Duplicate = "Duplicate";

        /// <summary>
        /// the route for get a communication
        /// </summary>
        public const string GetCommunication = "GetCommunication";

        /// <summary>
        /// the route for delete a communication
        /// </summary>
        public const string DeleteCommunication = "DeleteCommunication";

        /// <summary>
        /// the route for get a communication template
        /// </summary>
        public const string GetCommunicationTemplate = "GetCommunicationTemplate";

        /// <summary>
        /// the route for list all communication of a type
        /// </summary>
        public const string ListCommunication = "ListCommunication";

        /// <summary>
        /// the route for list all communication template of a type
        /// </summary>
        public const string ListCommunicationTemplate = "ListCommunicationTemplate";

        /// <summary>
        /// the route for list all active communication template of a type
        /// </summary>
        public const string ListActiveCommunicationTemplate = "ListActiveCommunicationTemplate";

        /// <summary>
        /// the route for Sending an email to the current user.
        /// </summary>
        public const string SendEmailTest = "SendEmailTest";
    }
}
