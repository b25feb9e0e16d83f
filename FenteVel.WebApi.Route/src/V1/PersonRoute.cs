namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the Person items.
    /// </summary>
    public static class PersonRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/Person.
        /// </summary>
        public const string RoutePrefix = "V1/Person";

        /// <summary>
        /// The route indicating the action to create or update a subscriber person.
        /// </summary>
        public const string CreateOrUpdateAsSubscriber = "CreateOrUpdateAsSubscriber";

        /// <summary>
        /// The route indicating the action to create or update a supervisor person.
        /// </summary>
        public const string CreateOrUpdateSupervisor = "CreateOrUpdateSupervisor";

        /// <summary>
        /// The route indicating the action to create or update an administrator person.
        /// </summary>
        public const string CreateOrUpdateAdministrator = "CreateOrUpdateAdministrator";

        /// <summary>
        /// The route indicating the action to delete a person.
        /// RGPD => Check if you can delete the given person. Wven in case of force, a subscriber could be deleted if it has no booking made.
        /// If there is personal details link to the person they are deleted.
        /// If person connection are link to the person they are also deleted.
        /// </summary>
        public const string DeletePerson = "DeletePerson";

        /// <summary>
        /// The route indicating the action to request the deletion of medial aid underwriter personal data from the same mutual insurance.
        /// RGPD => Check if you can delete the data of the given person.
        /// If there is personal details link to the person they are deleted.
        /// If person connection are link to the person they are also deleted.
        /// </summary>
        public const string RequestDeletePerson = "RequestDeletePerson";

        /// <summary>
        /// The route indicating the action to get the history of a person.
        /// </summary>
        public const string GetHistory = "GetHistory";

        /// <summary>
        /// The route indicating the action to create or update the current person based on the type of connection.
        /// Administrator: the personId is null and the administrator connected create a new person of type administrator
        /// Supervisor: the personId is null and the supervisor connected create a new person of type supervisor
        /// Subscriber : the personId is null and the current subscriber is updated with data passed
        /// PersonId not null and administrator connected update the person information with data passed
        /// </summary>
        public const string CreateOrUpdateCurrentPerson = "CreateOrUpdateCurrentPerson";

        /// <summary>
        /// The route indicating the action to get the current person data.
        /// </summary>
        public const string GetCurrentPerson = "GetCurrentPerson";

        /// <summary>
        /// The route indicating the action to get the current person driver license.
        /// </summary>
        public const string GetCurrentPersonDriverLicense = "GetCurrentPersonDriverLicense";

        /// <summary>
        /// The route indicating the action to get the person data based on the attached contracts.
        /// </summary>
        public const string GetPersonRequiredDocumentation = "GetPersonRequiredDocumentation";

        /// <summary>
        /// The route indicating the action to get the person data.
        /// </summary>
        public const string GetPerson = "GetPerson";

        /// <summary>
        /// The route indicating the action to get a person's driver license.
        /// </summary>
        public const string GetPersonDriverLicense = "GetPersonDriverLicense";

        /// <summary>
        /// The route indicating the action to get the administrator personal data.
        /// </summary>
        public const string GetPersonAdministrator = "GetPersonAdministrator";

        /// <summary>
        /// The route indicating the action to search persons.
        /// </summary>
        public const string Search = "Search";

        /// <summary>
        /// The route indicating the action to list pending subscribers to validate.
        /// </summary>
        public const string ListSuscriberToValidate = "ListSuscriberToValidate";

        /// <summary>
        /// The route indicating the action to search for a person based on the name.
        /// </summary>
        public const string SearchFromName = "SearchFromName";

        /// <summary>
        /// The route indicating the action to notify a new registration.
        /// </summary>
        public const string SendNotifyRegistration = "SendNotifyRegistration";

        /// <summary>
        /// The route indicating the action to generate and resend the validation token by mail.
        /// </summary>
        public const string ResendValidationToken = "ResendValidationToken";

        /// <summary>
        /// The route indicating the action to get the eFleet users list from a vehicle.
        /// </summary>
        public const string GetEfleetPersonFromVehicle = "GetEfleetPersonFromVehicle";

        /// <summary>
		/// The route indicating the action to set the role of a subscriber.
        /// </summary>
        public const string SetSubscriberRole = "SetSubscriberRole";

        /// <summary>
		/// The route indicating the action to add an organization for a booking assistant.
        /// </summary>
        public const string AddOrganizationForBookingAssistant = "AddOrganizationForBookingAssistant";

        /// <summary>
		/// The route indicating the action to delete an organization for a booking assistant.
        /// </summary>
        public const string DeleteOrganizationForBookingAssistant = "DeleteOrganizationForBookingAssistant";

        /// <summary>
        /// The route indicating the action to get a person from an email address.
        /// </summary>
        public const string GetFromEmail = "GetFromEmail";


        /// <summary>
        /// The route indicating the action to export subscribers.
        /// </summary>
        public const string ExportSubscriber = "ExportSubscriber";


        /// <summary>
        /// The route indicating the action to export supervisors.
        /// </summary>
        public const string ExportSupervisor = "ExportSupervisor";

        /// <summary>
        /// The route indicating the action to export persons connected to a contract.
        /// </summary>
        public const string ExportData = "ExportData";

        /// <summary>
        /// The route indicating the action to accept current person terms of service.
        /// </summary>
        public const string AcceptTos = "AcceptTos";

        /// <summary>
        /// The route indicating the action to search subscribers who can be main passenger in a booking created by current booking site assistant.
        /// </summary>
        public const string SearchSubscribersForBookingAssistant = "SearchSubscribersForBookingAssistant";

        /// <summary>
        /// The route indicating the action to check main passenger identity.
        /// </summary>
        public const string CheckIdentity = "CheckIdentity";

        /// <summary>
        /// The route indicating the action to import user to contract.
        /// </summary>
        public const string ImportPersonsToContract = "ImportPersonsToContract";

        /// <summary>
        /// The route indicating the action to accept the carpooling destination of the current person
        /// </summary>
        public const string AcceptCarpoolingDestination = "AcceptCarpoolingDestination";

        /// <summary>
        /// The route indicating the action to accept the carpooling preferences of the current person
        /// </summary>
        public const string AcceptCarpoolingPreferences = "AcceptCarpoolingPreferences";
    }
}
