using FenteVel.BusinessObject.Resources.Contracts;
using FenteVel.Entities;
using FenteVel.Entities.Attributes;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Describes contract package subscription entity.
    /// </summary>
    public class ContractPackageSubscription : BaseBusinessObject<ContractPackageSubscriptionEntity>
    {
        #region attributes

        private string subscriptionType;
        private decimal subscriptionAmount;
        private Frequency frequency;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ContractPackageSubscription"/> class.
        /// </summary>
        public ContractPackageSubscription()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ContractPackageSubscription"/> class.
        /// </summary>
        public ContractPackageSubscription(ContractPackageSubscriptionEntity entity) : base(entity)
        {
            Id = entity.Id;
            ContractPackageId = entity.ContractPackageId;
            SubscriptionType = entity.SubscriptionType;
            Frequency = entity.Frequency;
            SubscriptionAmount = entity.SubscriptionAmount;
        }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public Guid Id { get; set; }

        /// <summary>
        /// The unique field in database which defined the contract package
        /// </summary>
        public Guid ContractPackageId { get; set; }

        /// <summary>
        /// Gets or sets the subscription type.
        /// </summary>
        /// <value>
        /// The subscription type.
        /// </value>
        [Display(Name = nameof(ContractPackageResource.SubscriptionType_Display), ResourceType = typeof(ContractPackageResource))]
        [StringLength(200, ErrorMessageResourceName = nameof(ContractPackageResource.SubscriptionType_Length), ErrorMessageResourceType = typeof(ContractPackageResource))]
        public string SubscriptionType
        {
            get { return subscriptionType; }
            set { this.NotifyExpression(ref subscriptionType, value); }
        }
        /// <summary>
        /// Gets or sets the subscription amount.
        /// </summary>
        /// <value>
        /// The subscription amount.
        /// </value>
        [Display(Name = nameof(ContractPackageResource.SubscriptionAmount_Display), ResourceType = typeof(ContractPackageResource))]
        [Range(typeof(decimal), "0", "1000", ErrorMessageResourceName = nameof(ContractPackageResource.AdditionalCard_OutOfRange), ErrorMessageResourceType = typeof(ContractPackageResource))]
        public decimal SubscriptionAmount
        {
            get { return subscriptionAmount; }
            set { this.NotifyExpression(ref subscriptionAmount, value); }
        }
        /// <summary>
        /// Gets or sets the frequency.
        /// </summary>
        /// <value>
        /// The frequency.
        /// </value>
        [Display(Name = nameof(ContractPackageResource.Frequency_Display), ResourceType = typeof(ContractPackageResource))]
        public Frequency Frequency
        {
            get { return frequency; }
            set { this.NotifyExpression(ref frequency, value); }
        }

        /// <summary>
        /// Creates the entity.
        /// </summary>
        /// <returns></returns>
        public override ContractPackageSubscriptionEntity CreateEntity() =>
            new ContractPackageSubscriptionEntity()
            {
                Id = Id,
                SubscriptionType = SubscriptionType,
                SubscriptionAmount = SubscriptionAmount,
                Frequency = Frequency,
            };
    }
}
