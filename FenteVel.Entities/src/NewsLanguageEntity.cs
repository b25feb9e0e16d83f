/*
 * Holds the content of one news item in one language; it has no Id of its own and pairs a news
 * item with a language.
 */
using System;

namespace FenteVel.Entities
{
    public class NewsLanguageEntity : BaseEntity
    {
        public Guid NewsId { get; set; }

        public NewsEntity News { get; set; }

        public Guid LanguageId { get; set; }

        public LanguageEntity Language { get; set; }

        public string Content { get; set; }
    }
}
