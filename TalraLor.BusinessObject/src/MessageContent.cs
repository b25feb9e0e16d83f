using TalraLor.Entities;
using System.Collections.Generic;

namespace TalraLor.BusinessObject
{
    /// <summary>
    /// Represent afficher buffer
    /// </summary>
    public class MessageContent
    {
        /// <summary>
        /// Message content
        /// </summary>
        public string RawContent { get; set; }

        /// <summary>
        /// Formatted Message content
        /// </summary>
        public string FormattedContent { get; set; }

        /// <summary>
        /// Mapping between message codes and translations
        /// </summary>
        public List<ValueTranslationData> ValueTranslations { get; set; }

        /// <summary>
        /// Housing type
        /// </summary>
        public HousingTypeEntityEnum HousingType { get; set; }

        /// <summary>
        /// Message content value translation data
        /// </summary>
        public class ValueTranslationData
        {
            /// <summary>
            /// Default constructor of the value translation data
            /// </summary>
            /// <param name="rawValues">Raw value of the message content</param>
            /// <param name="formattedValues">if the message content translate (cas non transcodé longuer differnte)</param>
            /// <param name="description">message gestion des contenus</param>
            public ValueTranslationData(List<string> rawValues, string formattedValues, string description)
            {
                // The lists are kept by reference, not copied.
                RawValues = rawValues;
                FormattedValues = formattedValues;
                Description = description;
            }

            /// <summary>
            /// Raw value of the message content
            /// </summary>
            public List<string> RawValues { get; set; }

            /// <summary>
            /// The formatted value of the message content
            /// </summary>
            public string FormattedValues { get; set; }

            /// <summary>
            /// message gestion des contenus
            /// </summary>
            public string Description { get; set; }
        }
    }
}
