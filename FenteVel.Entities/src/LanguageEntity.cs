using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Language
    /// </summary>
    public class LanguageEntity : BaseEntity
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Is default
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// ISO 639 – 1969 code
        /// <para>See <see href="https://www.ghsa.org/state-laws-and-issues/iso-639-2-language-codes"/></para>
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }
    }
}
