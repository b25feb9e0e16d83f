/*
 * Carries the input for creating an invoice: the contract and person it belongs to, the ENvoice
 * invoice type, its detail lines, and an optional booking, deposit flag and HermesTransactionId.
 */
using ENvoice.BusinessObject;
using ENvoice.BusinessObject.Resources;
using ENvoice.Entities;
using DaldeZo.Library.EnumTranslation;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    public class InvoiceCreateParameter
    {
        public InvoiceCreateParameter()
        {

        }

        /// <summary>
        /// The ContractId label comes from this application's ContractResource, while Type's label
        /// comes from the ENvoice InvoiceResource.
        /// </summary>
        [Display(Name = nameof(Resources.Contracts.ContractResource.Contract_Display), ResourceType = typeof(FenteVel.BusinessObject.Resources.Contracts.ContractResource))]
        public Guid ContractId { get; set; }

        public Guid PersonId { get; set; }

        [Display(Name = nameof(InvoiceResource.InvoiceType_Display), ResourceType = typeof(InvoiceResource))]
        public InvoiceTypeEnum Type { get; set; }

        public List<InvoiceDetail> Details { get; set; }

        public int? HermesTransactionId { get; set; }

        public Guid? BookingId { get; set; }

        public bool? IsDepositInvoice { get; set; }
    }
}
