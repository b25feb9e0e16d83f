namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the Conversation
    /// </summary>
    public static class ConversationRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/Conversation".
        /// </summary>
        public const string RoutePrefix = "V1/Conversation";

        /// <summary>
        /// The route indicating the action to search conversations as a string.
        /// </summary>
        public const string SearchAsString = "SearchAsString";

        /// <summary>
        /// The route indicating the action to search conversations.
        /// </summary>
        public const string Search = "Search";

        /// <summary>
        /// The route indicating the action to get a specific conversation.
        /// </summary>
        public const string Get = "Get";

        /// <summary>
        /// The route indicating the action to create a conversation.
        /// </summary>
        public const string Create = "Create";

        /// <summary>
        /// The route indicating the action to answer a conversation.
        /// </summary>
        public const string Answer = "Answer";

        /// <summary>
        /// The route indicating the action to set a conversation as hidden.
        /// </summary>
        public const string SetHidden = "SetHidden";

        /// <summary>
        /// The route indicating the action to set a conversation as read.
        /// </summary>
        public const string SetRead = "SetRead";

        /// <summary>
        /// The route indicating the action to set a range of conversations as hidden.
        /// </summary>
        public const string SetHiddenRange = "SetHiddenRange";

        /// <summary>
        /// The route indicating the action to list the last messages in conversations.
        /// </summary>
        public const string ListLastMessages = "ListLastMessages";

    }
}
