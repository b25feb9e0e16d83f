using ENvoice.BusinessObject.Resources;
using ENvoice.BusinessObject.Validation;
using ENvoice.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace ENvoice.BusinessObject
{
    /// <summary>
    /// Metadata for Prefix BusinessObject
    /// </summary>
    public class Prefix : BaseBusinessObject<PrefixEntity>
    {
        #region Private Attibutes

        private Guid id;
        private String code;
        private int number;
        private Guid? organizationId;

        #endregion Private Attibutes

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Prefix"/> class.
        /// </summary>
        public Prefix()
        {
            // Only this constructor installs PrefixValidation; the entity constructor sets it
            // again itself, so every path that builds a Prefix has a validator.
            ValidationService = new PrefixValidation();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Prefix"/> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public Prefix(PrefixEntity entity)
        {
            // Properties are assigned through their setters, so change notifications fire during
            // construction as well as on later edits.
            Id = entity.Id;
            // CustomerId is a plain auto-property, not a notifying one, so changing it later
            // raises no change notification.
            CustomerId = entity.CustomerId;
            OrganizationId = entity.OrganizationId;
            // The attributes on Code allow 1 to 10 characters, but the pattern further requires 3
            // to 10 upper-case letters or digits, so "AB" or "ab1" still fail.
            Code = entity.Code;
            Number = entity.Number;
            ValidationService = new PrefixValidation();
        }

        #endregion Constructor

        #region Methods

        #endregion Methods

        #region Public Attributes

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public Guid Id
        {
            get { return id; }
            // The Set helper compares the old and new value and only raises the notification when
            // they differ.
            set { NotifyObjectExpression.Set(this, ref id, value, nameof(Id)); }
        }

        /// <summary>
        /// Gets or sets the customer id.
        /// </summary>
        /// <value>
        /// The customer id.
        /// </value>
        public short CustomerId { get; set; }

        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        [Required(ErrorMessageResourceName = "Code_Required", ErrorMessageResourceType = typeof(PrefixResource))]
        [MaxLength(10, ErrorMessageResourceName = "Code_Length", ErrorMessageResourceType = typeof(PrefixResource))]
        [MinLength(1, ErrorMessageResourceName = "Code_Length", ErrorMessageResourceType = typeof(PrefixResource))]
        [RegularExpression("^([A-Z0-9]){3,10}$", ErrorMessageResourceName = "Code_Length", ErrorMessageResourceType = typeof(PrefixResource))]
        [Display(Name = "Code_Display", ResourceType = typeof(PrefixResource))]
        public String Code
        {
            get { return code; }
            set { NotifyObjectExpression.Set(this, ref code, value, nameof(Code)); }
        }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>
        /// The number.
        /// </value>
        [Range(0, int.MaxValue, ErrorMessageResourceName = "Number_Positive", ErrorMessageResourceType = typeof(PrefixResource))]
        [Display(Name = "Number_Display", ResourceType = typeof(PrefixResource))]
        public int Number
        {
            // Number must lie between 0 and int.MaxValue; a negative value fails validation but is
            // still stored here.
            get { return number; }
            set { NotifyObjectExpression.Set(this, ref number, value, nameof(Number)); }
        }

        /// <summary>
        /// Gets or sets the organization identifier.
        /// </summary>
        /// <value>
        /// The organization identifier.
        /// </value>
        public Guid? OrganizationId
        {
            get { return organizationId; }
            set { NotifyObjectExpression.Set(this, ref organizationId, value, nameof(OrganizationId)); }
        }

        #endregion Public Attributes

        #region Virtual Methods

        #region BaseBusinessObject Methods

        /// <summary>
        /// Creates the entity.
        /// </summary>
        /// <returns></returns>
        public override PrefixEntity CreateEntity()
        {
            // The entity copies every field, including CustomerId, so a round trip through the
            // entity constructor keeps all values.
            return new PrefixEntity()
            {
                Id = Id,
                CustomerId = CustomerId,
                OrganizationId = OrganizationId,
                Code = Code,
                Number = Number
            };
        }

        #endregion BaseBusinessObject Methods

        #endregion Virtual Methods
    }
}
