namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the PersonContract items.
    /// </summary>
    /// <remarks>These functions are accessed by both the IHM as well as the automatons.</remarks>
    public static class PersonContractRoute
    {
        /// <summary>
        /// the prefix of all routes, <c>V1/PersonContract</c>
        /// </summary>
        public const string RoutePrefix = "V1/PersonContract";

        /// <summary>
        /// the route to get the contract list from a person id
        /// </summary>
        public const string ListFromPersonId = "ListFromPersonId";

        /// <summary>
        /// the route to get the person list from a contract id
        /// </summary>
        public const string ListFromContractId = "ListFromContractId";

        /// <summary>
        /// the route to search the contracts and pserson(according to the matching terms) for a given queryTerms at page pageIndex
        /// </summary>
        public const string Search = "Search";

        /// <summary>
        /// the route to set a contract for a given person
        /// </summary>
        public const string SetContractForPerson = "SetContractForPerson";

        /// <summary>
        /// the route to set a manager for a given contract
        /// </summary>       
        public const string SetManagerForContract = "SetManagerForContract";

        /// <summary>
        /// the route to delete a contract for a given person
        /// </summary>
        public const string DeleteContractForPerson = "DeleteContractForPerson";

        /// <summary>
        /// Returns the contracts that the connected user has.
        /// </summary>
        public const string ListFromCurrentUser = "ListFromCurrentUser";
    }
}
