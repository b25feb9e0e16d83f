/*
 * Holds the criteria for a conversation search. The class only carries values and applies none of
 * them. DateFrom and DateTo are not nullable, so they default to DateTime.MinValue when unset,
 * while a null PersonId means no person was given.
 */
using System;
using System.Collections.Generic;
using DaldeZo.Library.Sort;

namespace FenteVel.BusinessObject.Conversation
{
    public class ConversationSearchParameter
    {
        public ConversationSearchParameter()
        {
        }

        public Guid? PersonId
        {
            get;
            set;
        }

        public DateTime DateFrom
        {
            get;
            set;
        }

        public DateTime DateTo
        {
            get;
            set;
        }

        public string Subject
        {
            get;
            set;
        }

        public bool IncludeHidden
        {
            get;
            set;
        }

        public bool IncludeRead
        {
            get;
            set;
        }

        public bool IncludeOverview { get; set; }

        /// <summary>
        /// Skip and Take are nullable, so a caller can tell a missing value from zero.
        /// </summary>
        public int? Skip
        {
            get;
            set;
        }

        public int? Take
        {
            get;
            set;
        }

        public IEnumerable<SortDescriptor> SortDescriptor
        {
            get;
            set;
        }
    }
}
