/*
 * Holds one payment transaction as a business object over TransactionEntity. It is built either
 * fresh from a type, amount and card (optionally with a parent transaction, customer id or return
 * URL) or from a loaded entity plus its Card. Property setters route through the base Set. The
 * Card and ParentTransaction setters keep the private cardId and parentTransactionId in step, and
 * CreateEntity writes those ids back with the other fields. The type and status enums are shown as
 * localized text from TransactionResource, and every constructor installs a TransactionValidation
 * as the ValidationService.
 */
using Hermes.BusinessObject.Validation;
using Hermes.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using resources = Hermes.BusinessObject.Resources;
using DaldeZo.Library.EnumTranslation;

namespace Hermes.BusinessObject
{
    public class Transaction : BaseBusinessObject<TransactionEntity>
    {
        #region Attributes

        private TransactionEntityTypeEnum type;
        private TransactionEntityStatusEnum status;
        private string providerNumber;
        private string providerComment;
        private decimal amount;
        private string returnUrl;
        /// <summary>
        /// Foreign key mirror of Card. It is written only by the Card setter (0 when Card is null)
        /// and read by CreateEntity.
        /// </summary>
        private int cardId;
        private Card card;
        private short pantheonCustomerId;
        /// <summary>
        /// Mirror of ParentTransaction's Id, or null when there is no parent. It is read by
        /// CreateEntity.
        /// </summary>
        private int? parentTransactionId;
        private Transaction parentTransaction;
        private int? refundId;
        private int? payAuthorizationId;

        #endregion

        #region Constructor

        /// <summary>
        /// The other non-entity constructors chain here, directly or through the (type, amount,
        /// card) overload, so they all get the validator.
        /// </summary>
        public Transaction()
        {
            ValidationService = new TransactionValidation();
        }

        public Transaction(TransactionEntityTypeEnum type, Decimal amount, Card card)
            : this()
        {
            Type = type;
            Amount = amount;
            Card = card;
        }

        public Transaction(TransactionEntityTypeEnum type, Decimal amount, Card card, short pantheonCustomerId)
            : this(type, amount, card)
        {
            PantheonCustomerId = pantheonCustomerId;
        }

        /// <summary>
        /// parentTransaction must not be null, because its Card is read in the constructor
        /// initializer before this body runs. The child reuses the parent's card.
        /// </summary>
        public Transaction(TransactionEntityTypeEnum type, Decimal amount, Transaction parentTransaction, short pantheonCustomerId)
            : this(type, amount, parentTransaction.Card)
        {
            ParentTransaction = parentTransaction;
            PantheonCustomerId = pantheonCustomerId;
        }

        public Transaction(TransactionEntityTypeEnum type, Decimal amount, Card card, short pantheonCustomerId, string returnUrl)
            : this(type, amount, card)
        {
            ReturnUrl = returnUrl;
            PantheonCustomerId = pantheonCustomerId;
        }

        /// <summary>
        /// This overload does not chain to this(), so it sets the validator itself. The card comes
        /// in separately because the entity carries only a CardId. The entity's parent id is not
        /// read here; only the overload below sets ParentTransaction.
        /// </summary>
        public Transaction(TransactionEntity entity, Card card)
            : base(entity)
        {
            ValidationService = new TransactionValidation();
            Id = entity.Id;
            Type = entity.Type;
            Status = entity.Status;
            ProviderNumber = entity.ProviderNumber;
            ProviderComment = entity.ProviderComment;
            // Goes through the rounding setter, so a stored amount with more than two decimals is
            // rounded on load.
            Amount = entity.Amount;
            ReturnUrl = entity.ReturnUrl;
            PantheonCustomerId = entity.PantheonCustomerId;
            Card = card;
        }

        public Transaction(TransactionEntity transactionEntity, Card card, Transaction parentTransaction)
            : this(transactionEntity, card)
        {
            ParentTransaction = parentTransaction;
        }

        public Transaction(TransactionEntity transactionEntity, Card card, int? refundId, int? payAuthorizationId)
            : this(transactionEntity, card)
        {
            RefundId = refundId;
            PayAuthorizationId = payAuthorizationId;
        }

        #endregion

        #region Properties

        public Int32 Id { get; set; }

        [Display(ResourceType = typeof(resources.CardResource), Name = "Number_Display")]
        public String Number
        {
            get
            {
                // Without a card there is no tag to build from, so an empty string is returned
                // instead of throwing.
                if (Card == null)
                    return String.Empty;

                // For example, Tag "Visa" and Id 42 give "Visa_42".
                return String.Format("{0}_{1}", Card.Tag, Id);
            }
        }

        [Display(ResourceType = typeof(resources.TransactionResource), Name = "Type_Display")]
        public TransactionEntityTypeEnum Type
        {
            get => this.type;
            set => this.Set(ref this.type, value);
        }

        public String TypeDisplay => Type.GetDisplayName(typeof(resources.TransactionResource));

        [Display(ResourceType = typeof(resources.TransactionResource), Name = "Status_Display")]
        public TransactionEntityStatusEnum Status
        {
            get => this.status;
            set => this.Set(ref this.status, value);
        }

        public String StatusDisplay => Status.GetDisplayName(typeof(resources.TransactionResource));

        [Display(ResourceType = typeof(resources.TransactionResource), Name = "ProviderNumber_Display")]
        [StringLength(100, ErrorMessageResourceName = "ProviderNumber_Length", ErrorMessageResourceType = typeof(resources.TransactionResource))]
        public String ProviderNumber
        {
            get => this.providerNumber;
            set => this.Set(ref this.providerNumber, value);
        }

        [Display(ResourceType = typeof(resources.TransactionResource), Name = "ProviderComment_Display")]
        public String ProviderComment
        {
            get => this.providerComment;
            set => this.Set(ref this.providerComment, value);
        }

        /// <summary>
        /// Falls back to "type : status" text when the comment is null or empty. For example, a Pay
        /// transaction that is Pending with no comment shows the translated "Paiement : En
        /// attente".
        /// </summary>
        public String ProviderCommentDisplay => string.IsNullOrEmpty(ProviderComment) ? $"{TypeDisplay} : {StatusDisplay}" : ProviderComment;

        [Display(ResourceType = typeof(resources.TransactionResource), Name = "Amount_Display")]
        [Range(0, 99999, ErrorMessageResourceName = "Amount_Max", ErrorMessageResourceType = typeof(resources.TransactionResource))]
        public Decimal Amount
        {
            get => this.amount;
            // Math.Round on a decimal rounds half to even by default, so 10.125 becomes 10.12 and
            // 10.135 becomes 10.14.
            set => this.Set(ref this.amount, Math.Round(value, 2));
        }

        [Display(ResourceType = typeof(resources.TransactionResource), Name = "ReturnUrl_Display")]
        [StringLength(255, ErrorMessageResourceName = "ReturnUrl_Length", ErrorMessageResourceType = typeof(resources.TransactionResource))]
        public String ReturnUrl
        {
            get => this.returnUrl;
            set => this.Set(ref this.returnUrl, value);
        }

        public Card Card
        {
            get => this.card;
            set
            {
                // cardId is refreshed only when Set reports a change. Assigning null stores 0.
                if (this.Set(ref this.card, value))
                    this.cardId = value?.Id ?? 0;
            }
        }

        public Transaction ParentTransaction
        {
            get => this.parentTransaction;
            set
            {
                // Same pattern as Card, but a null parent leaves the id null rather than 0.
                if (this.Set(ref this.parentTransaction, value))
                    this.parentTransactionId = value?.Id;
            }
        }

        public Int16 PantheonCustomerId
        {
            get => this.pantheonCustomerId;
            set => this.Set(ref this.pantheonCustomerId, value);
        }

        public int? RefundId
        {
            get => this.refundId;
            set => this.Set(ref this.refundId, value);
        }

        public int? PayAuthorizationId
        {
            get => this.payAuthorizationId;
            set => this.Set(ref this.payAuthorizationId, value);
        }

        #endregion

        #region Method

        public override TransactionEntity CreateEntity()
        {
            // cardId and parentTransactionId come from the private mirrors, not from the objects.
            // RefundId and PayAuthorizationId are not part of the created entity.
            return new TransactionEntity() { Id = Id, Type = Type, Status = Status, ProviderNumber = ProviderNumber, ProviderComment = ProviderComment, Amount = Amount, ReturnUrl = ReturnUrl, PantheonCustomerId = PantheonCustomerId, CardId = cardId, ParentTransactionId = parentTransactionId, CreatedDate = CreatedDate, UpdatedDate = UpdatedDate };
        }

        public override String ToString()
        {
            // For example, "CreatedDate=<date>|Type=Pay|Status=Pending", with the enums written by
            // their names.
            return string.Format(
                "{0}={1}" +
                "|{2}={3}" +
                "|{4}={5}",
                nameof(CreatedDate), CreatedDate,
                nameof(Type), Type,
                nameof(Status), Status
                );
        }

        #endregion
    }
}
