/*
 * Represents one URL registered for a customer, tagged with a URL type, a default flag and an
 * application type, and converts it to CustomerUrlEntity. There are three constructors: an empty
 * one, one that loads from an entity together with its customer and application type, and one that
 * builds a URL from plain values. The Customer and ApplicationType setters cache their objects'
 * Ids in private fields. CreateEntity writes those ids along with Id, the URL data and the base
 * timestamps. Url is checked both by data annotations and by CustomerUrlValidation.
 */
using System.ComponentModel.DataAnnotations;
using DaldeZo.Library.Notify;
using Pantheon.BusinessObject.Resources;
using Pantheon.BusinessObject.Validation;
using Pantheon.Entities;

namespace Pantheon.BusinessObject
{
    public class CustomerUrl : BaseBusinessObject<CustomerUrlEntity>
    {
        private CustomerUrlType urlType;
        private string url;
        private bool isDefault;
        /// <summary>
        /// Set by the Customer setter and read by CreateEntity; 0 means no customer.
        /// </summary>
        private short customerId;
        private Customer customer;
        private short applicationTypeId;
        private ApplicationType applicationType;

        public CustomerUrl()
        {
            ValidationService = new CustomerUrlValidation();
        }

        public CustomerUrl(CustomerUrlEntity entity, Customer customer, ApplicationType applicationType)
            : base(entity)
        {
            ValidationService = new CustomerUrlValidation();
            // Id is an auto-property declared on this class, so it is copied from the entity here.
            Id = entity.Id;
            UrlType = entity.UrlType;
            Url = entity.Url;
            IsDefault = entity.IsDefault;
            Customer = customer;
            ApplicationType = applicationType;
        }

        /// <summary>
        /// Builds a URL not yet bound to a customer, so customerId stays 0 until Customer is
        /// assigned; this() runs first to attach the validation service.
        /// </summary>
        public CustomerUrl(string url, CustomerUrlType urlType, bool isDefault, ApplicationTypeEntityEnum applicationType)
            : this()
        {
            Url = url;
            UrlType = urlType;
            IsDefault = isDefault;
            // Only Type is assigned on the new ApplicationType, and the setter then copies that
            // new object's Id into applicationTypeId.
            ApplicationType = new ApplicationType() { Type = applicationType};
        }

        public int Id { get; set; }
        [Display(Name = "CustomerUrlType_Display", ResourceType = typeof(CustomerUrlResource))]
        public CustomerUrlType UrlType
        {
            get { return urlType; }
            set { Set(ref urlType, value); }
        }
        /// <summary>
        /// The 255-character limit is the same one CustomerUrlValidation enforces on the entity.
        /// </summary>
        [Required(ErrorMessageResourceName = "Url_Length", ErrorMessageResourceType = typeof(CustomerUrlResource))]
        [StringLength(255, ErrorMessageResourceName = "Url_Length", ErrorMessageResourceType = typeof(CustomerUrlResource))]
        [Display(Name = "Url_Display", ResourceType = typeof(CustomerUrlResource))]
        public string Url
        {
            get { return url; }
            set { Set(ref url, value); }
        }
        [Display(Name = "IsDefault_Display", ResourceType = typeof(CustomerUrlResource))]
        public bool IsDefault
        {
            get { return isDefault; }
            set { Set(ref isDefault, value); }
        }
        public Customer Customer
        {
            get { return customer; }
            set
            {
                if (this.Set(ref customer, value))
                {
                    this.customerId = value != null ? value.Id : (short)0;
                }
            }
        }
        public ApplicationType ApplicationType
        {
            get { return applicationType; }
            set
            {
                if (this.Set(ref applicationType, value))
                {
                    // Same pattern as Customer: the Id is cached only when Set returns true, and a
                    // null application type gives 0.
                    this.applicationTypeId = value != null ? value.Id : (short)0;
                }
            }
        }
        /// <summary>
        /// UrlType, Url and IsDefault come from the properties, while both foreign keys come from
        /// the cached fields, so they reflect the last objects assigned through the setters.
        /// </summary>
        public override CustomerUrlEntity CreateEntity()
        {
            CustomerUrlEntity entity = new CustomerUrlEntity
            {
                Id = Id,
                ApplicationTypeId = this.applicationTypeId,
                CustomerId = this.customerId,
                IsDefault = IsDefault,
                Url = Url,
                UrlType = UrlType,
            };
            entity.CreatedDate = CreatedDate;
            entity.UpdatedDate = UpdatedDate;
            return entity;
        }
    }
}
