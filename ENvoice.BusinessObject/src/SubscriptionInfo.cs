using ENvoice.BusinessObject.Resources;
using ENvoice.BusinessObject.Validation;
using ENvoice.Entities;
using DaldeZo.Library.Notify;
using System;

namespace ENvoice.BusinessObject
{
    /// <summary>
    /// Metadata for SubscriptionInfo BusinessObject
    /// </summary>
    public class SubscriptionInfo : BaseBusinessObject<SubscriptionInfoEntity>
    {

        #region Private Attributes
        private DateTime startDate;
        private DateTime endDate;
        private bool isMonthly;
        private bool isAnnual;
        private string contractPackageName;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SubscriptionInfo"/> class.
        /// </summary>
        public SubscriptionInfo()
        {
            // The parameterless constructor installs SubscriptionInfoValidation; the entity
            // constructor chains to it.
            ValidationService = new SubscriptionInfoValidation();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubscriptionInfo"/> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public SubscriptionInfo(SubscriptionInfoEntity entity) : this()
        {
            // Id is a plain auto-property and raises no notification; the other fields go through
            // notifying setters.
            Id = entity.Id;
            StartDate = entity.StartDate;
            EndDate = entity.EndDate;
            // IsMonthly and IsAnnual are independent flags, so both or neither can be true;
            // nothing here enforces a choice.
            IsMonthly = entity.IsMonthly;
            IsAnnual = entity.IsAnnual;
            ContractPackageName = entity.ContractPackageName;
        }

        #endregion

        #region Public Attributes

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>
        /// The start date.
        /// </value>
        public DateTime StartDate
        {
            get { return startDate; }
            set { NotifyObjectExpression.Set(this, ref startDate, value, nameof(StartDate)); }
        }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>
        /// The end date.
        /// </value>
        public DateTime EndDate
        {
            get { return endDate; }
            set { NotifyObjectExpression.Set(this, ref endDate, value, nameof(EndDate)); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is monthly.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is monthly; otherwise, <c>false</c>.
        /// </value>
        public bool IsMonthly
        {
            get { return isMonthly; }
            set { NotifyObjectExpression.Set(this, ref isMonthly, value, nameof(IsMonthly)); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is annual.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is annual; otherwise, <c>false</c>.
        /// </value>
        public bool IsAnnual
        {
            get { return isAnnual; }
            set { NotifyObjectExpression.Set(this, ref isAnnual, value, nameof(IsAnnual)); }
        }
        /// <summary>
        /// Gets or sets the name of the contract package.
        /// </summary>
        /// <value>
        /// The name of the contract package.
        /// </value>
        public string ContractPackageName
        {
            get { return contractPackageName; }
            set { NotifyObjectExpression.Set(this, ref contractPackageName, value, nameof(ContractPackageName)); }
        }

        #endregion

        #region Private Methods

        #endregion

        #region Virtual Methods

        #region BaseBusinessObject Methods

        /// <summary>
        /// Maps back field by field; ContractPackageName is read from the backing field, which
        /// always matches the property.
        /// </summary>
        public override SubscriptionInfoEntity CreateEntity()
        {
            return new SubscriptionInfoEntity()
            {
                Id = Id,
                StartDate = StartDate,
                EndDate = EndDate,
                IsMonthly = IsMonthly,
                IsAnnual = IsAnnual,
                ContractPackageName= contractPackageName
            };
        }

        #endregion BaseBusinessObject Methods

        #endregion Virtual Methods
    }
}
