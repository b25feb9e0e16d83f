/*
 * Carries one Conversation and one Message together as a single argument; both start null.
 */
namespace FenteVel.BusinessObject.Conversation
{
    public class ConversationAndMessageParameter
    {
        public ConversationAndMessageParameter()
        {
        }

        public Conversation Conversation
        {
            get;
            set;
        }

        public Message Message
        {
            get;
            set;
        }
    }
}
