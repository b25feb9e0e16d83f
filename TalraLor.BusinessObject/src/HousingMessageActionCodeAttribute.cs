/*
 * Defines an attribute that holds one action code string, set through its constructor and
 * read-only to other code.
 */
using System;

namespace TalraLor.BusinessObject
{
    public class HousingMessageActionCodeAttribute : Attribute
    {
        /// <summary>
        /// Gets the action code.
        /// </summary>
        public string ActionCode { get; private set; }

        public HousingMessageActionCodeAttribute(string actionCode)
        {
            // Stored as given, with no check, so null or empty codes are accepted.
            ActionCode = actionCode;
        }
    }
}
