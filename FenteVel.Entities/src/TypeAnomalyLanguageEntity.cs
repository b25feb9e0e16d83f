/*
 * Title and description of a type anomaly in one language, linked to both the anomaly and the
 * language by key and navigation.
 */
using System;

namespace FenteVel.Entities
{
    public class TypeAnomalyLanguageEntity : BaseEntity
    {
        public Guid TypeAnomalyId { get; set; }

        public TypeAnomalyEntity TypeAnomaly { get; set; }

        public Guid LanguageId { get; set; }

        public LanguageEntity Language { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }
    }
}
