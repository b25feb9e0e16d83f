/*
 * Wraps a stored transaction entity as a bindable business object linked to a contract, booking,
 * invoice, person and a Hermes payment transaction. The entity constructor copies scalar fields,
 * the longer overload also attaches the related objects, and CreateEntity turns the object back
 * into an entity for storage. The Booking and Invoice setters refresh cached id fields that
 * CreateEntity reads. Those links must therefore be assigned through the properties to be saved.
 */
using DaldeZo.Library.Notify;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using Hermes.Entities;
using TransactionEntity = FenteVel.Entities.TransactionEntity;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Billing;


namespace FenteVel.BusinessObject
{
    public class Transaction : BaseBusinessObject<TransactionEntity>
    {
        public Transaction() : base()
        {
            ValidationService = new TransactionValidation();
        }

        /// <summary>
        /// Copies id, description, card id, expiration date and pre-authorisation fields; the related objects stay null
        /// until set, for example by the overload below.
        /// </summary>
        public Transaction(TransactionEntity entity) : base(entity)
        {
            ValidationService = new TransactionValidation();
            Id = entity.Id;
            Description = entity.Description;
            AmountPreAuthorization = entity.AmountPreAuthorization;
            PreAuthorizationType = entity.PreAuthorizationType;
            HermesCardId = entity.HermesCardId;
            ExpirationDate = entity.ExpirationDate;
        }

        /// <summary>
        /// Chains to the entity constructor first, then assigns the related objects through their
        /// setters so the cached booking, contract, invoice and Hermes ids are filled as well.
        /// </summary>
        public Transaction(TransactionEntity entity, Contract contract, Booking booking, Invoice invoice, Hermes.BusinessObject.Transaction hermesTransaction) : this(entity)
        {
            Contract = contract;
            Booking = booking;
            Invoice = invoice;
            HermesTransaction = hermesTransaction;
        }

        #region private fields
        private Booking booking;
        private Guid? bookingId;
        private Contract contract;
        private Guid contractId;
        private string description;
        private Hermes.BusinessObject.Transaction hermesTransaction;
        private int? hermesTransactionId;
        private int? hermesCardId;
        private Invoice invoice;
        private Guid? invoiceId;
        private Person person;
        private decimal amountPreAuthorization;


        /// <summary>
        /// Avec la preautorisation, les transactions sont faites a 0€, on ne peut donc pas utiliser la propriété effectivePrice,
        /// Seuls ces types de transaction la on besoin de ce filtre.
        /// </summary>
        private List<TransactionEntityTypeEnum> typeForEffectivePriceDisplay = new List<TransactionEntityTypeEnum>()
        {
            TransactionEntityTypeEnum.ChargingSession,
            TransactionEntityTypeEnum.Booking,
                TransactionEntityTypeEnum.Cancellation
        };
        #endregion private fields


        #region public properties

        public Booking Booking
        {
            get => booking;
            set
            {
                // The id is refreshed only when Set reports a change; a null booking stores
                // Guid.Empty, which CreateEntity later writes as a null BookingId.
                if (this.Set(ref booking, value))
                    bookingId = value?.Id ?? new Guid();
            }
        }

        public Contract Contract
        {
            get => contract;
            set
            {
                // A null contract leaves Guid.Empty here; CreateEntity likewise writes Guid.Empty
                // as ContractId when Contract is null, whereas missing booking and invoice ids
                // become null.
                if (this.Set(ref contract, value))
                    contractId = value?.Id ?? new Guid();
            }
        }

        public string Description
        {
            get => description;
            set => this.Set(ref description, value);
        }

        public bool DisplayEffectivePrice
        {
            get
            {
                // Both links are needed to decide, so with either one missing the effective price
                // is not shown.
                if (HermesTransaction == null || Booking == null)
                    return false;

                // True only when the booking has a price and the Hermes type is ChargingSession,
                // Booking or Cancellation; a Booking-type transaction on a booking priced 20
                // qualifies, while an unpriced booking or any other type does not.
                return Booking.Price.HasValue && this.typeForEffectivePriceDisplay.Contains(HermesTransaction.Type);
            }
        }

        public Hermes.BusinessObject.Transaction HermesTransaction
        {
            get => hermesTransaction;
            set
            {
                if (this.Set(ref hermesTransaction, value))
                    hermesTransactionId = value?.Id;
            }
        }

        public int? HermesCardId
        {
            get => hermesCardId;
            set => this.Set(ref hermesCardId, value);
        }

        public decimal AmountPreAuthorization
        {
            get => amountPreAuthorization;
            set => this.Set(ref amountPreAuthorization, value);
        }

        /// <summary>
        /// CardExpired, InvoiceNumber and Person are not copied from the entity nor written back by
        /// CreateEntity, so they live only on this object.
        /// </summary>
        public bool CardExpired { get; set; }

        public Guid Id { get; set; }

        public Invoice Invoice
        {
            get => invoice;
            set
            {
                // As with Booking, a null invoice leaves Guid.Empty, which CreateEntity turns into
                // a null InvoiceId.
                if (this.Set(ref invoice, value))
                    invoiceId = value?.Id ?? new Guid();
            }
        }

        public string InvoiceNumber { get; set; }

        public Person Person
        {
            get => person;
            set => this.Set(ref person, value);
        }

        public string PaimentStatus
        {
            get
            {
                // Returns the localised Unpaid text when the linked invoice is due and Paid
                // otherwise; with no linked invoice the status is an empty string.
                if (Invoice != null)
                {
                    if (Invoice.IsDued)
                        return InvoiceResource.Unpaid;
                    else
                        return InvoiceResource.Paid;
                }

                return string.Empty;
            }
        }

        public PreAuthorizationType? PreAuthorizationType { get; set; }

        public DateTime? ExpirationDate { get; set; }
        #endregion public properties

        #region public methods
        public override TransactionEntity CreateEntity()
        {
            // Booking and invoice ids are read from the cached fields and written as null when
            // unset or Guid.Empty, while the Hermes id is taken straight from the linked object.
            TransactionEntity entity = new TransactionEntity
            {
                Id = Id,
                Description = Description,
                ContractId = Contract?.Id ?? new Guid(),
                BookingId = bookingId.HasValue && bookingId.Value != Guid.Empty ? bookingId : null,
                InvoiceId = invoiceId.HasValue && invoiceId.Value != Guid.Empty ? invoiceId : null,
                HermesTransactionId = HermesTransaction?.Id,
                HermesCardId = HermesCardId,
                AmountPreAuthorization = AmountPreAuthorization,
                PreAuthorizationType = PreAuthorizationType,
                ExpirationDate = ExpirationDate
            };

            return entity;
        }
        #endregion public methods
    }
}
