/*
 * Holds a tip's text in one language, keyed by tip and language with no Id of its own.
 */
using System;

namespace FenteVel.Entities
{
    public class EcoDrivingTipLanguageEntity : BaseEntity
    {
        public Guid EcoDrivingTipId { get; set; }
        public EcoDrivingTipEntity EcoDrivingTip { get; set; }
        public Guid LanguageId { get; set; }
        public LanguageEntity Language { get; set; }
        public string Content { get; set; }
    }
}
