/*
 * Carries the criteria a caller fills in to select transactions. These include status and type
 * lists, a date range and optional person, contract, booking, organisation, amount, booking cost
 * and Hermes id filters. There is also a free-text value, paging through Skip and Take, and sort
 * descriptors. The status and type lists start out empty rather than null.
 */
using Hermes.Entities;
using DaldeZo.Library.Sort;
using System;
using System.Collections.Generic;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Représente tous les éléments permettant de sélectionner des transactions.
    /// </summary>
    public class TransactionSearchParameter
    {
        #region public properties
        /// <summary>
        /// Liste des status. 
        /// </summary>
        public List<TransactionEntityStatusEnum> Status { get; set; } = new List<TransactionEntityStatusEnum>();

        /// <summary>
        /// Liste des types de transaction.
        /// </summary>
        public List<TransactionEntityTypeEnum> Types { get; set; } = new List<TransactionEntityTypeEnum>();

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public Guid? PersonId { get; set; }

        public Guid? ContractId { get; set; }

        public Guid? BookingId { get; set; }

        public Guid? OrganizationId { get; set; }

        public decimal? Amount { get; set; }

        public int? HermesTransactionId { get; set; }

        public string SearchValue { get; set; }

        public int Skip { get; set; }

        public int Take { get; set; }

        public IEnumerable<SortDescriptor> SortDescriptor { get; set; }

        public decimal? BookingCost { get; set; }

        public bool WithRefundId { get; set; }

        /// <summary>
        /// Nullable, unlike the two With flags around it, so it can hold a third, unset state.
        /// </summary>
        public bool? HasDeductible { get; set; }

        public bool WithPayAuthorizationId { get; set; }
        #endregion public properties
    }
}
