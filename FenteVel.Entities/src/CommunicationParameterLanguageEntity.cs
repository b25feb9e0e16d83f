/*
 * Holds one language's header and footer texts for subscribers and for administrators, attached to
 * a communication parameter and a language.
 */
using System;

namespace FenteVel.Entities
{
    public class CommunicationParameterLanguageEntity : BaseEntity
    {
        public Guid Id { get; set; }
        public string SubscriberHeader { get; set; }
        public string SubscriberFooter { get; set; }
        /// <summary>
        /// A separate header and footer pair for the administrator audience.
        /// </summary>
        public string AdministratorHeader { get; set; }
        public string AdministratorFooter { get; set; }
        public Guid LanguageId { get; set; }
        public LanguageEntity Language { get; set; }
        public Guid CommunicationParameterId { get; set; }
        public CommunicationParameterEntity CommunicationParameter { get; set; }
    }
}
