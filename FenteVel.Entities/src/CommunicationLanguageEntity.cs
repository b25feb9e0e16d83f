/*
 * Holds one language's email and push subject and body texts for a communication, linked by
 * required language and communication keys.
 */
using System;

namespace FenteVel.Entities
{
    public class CommunicationLanguageEntity : BaseEntity
    {
        public Guid Id { get; set; }
        public string EmailObject { get; set; }
        public string EmailContent { get; set; }
        /// <summary>
        /// Push texts sit in the same row as the email texts.
        /// </summary>
        public string PushObject { get; set; }
        public string PushContent { get; set; }
        public Guid LanguageId { get; set; }
        public LanguageEntity Language { get; set; }
        public Guid CommunicationId { get; set; }
        public CommunicationEntity Communication { get; set; }
    }
}
