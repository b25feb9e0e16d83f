/*
 * Wraps a customer's stored file, a file type plus raw bytes, as a change-notifying business
 * object that converts to and from CustomerFileEntity. The entity constructor copies FileType and
 * Content and then assigns Customer, whose setter caches the customer's Id. CreateEntity later
 * writes that cached id as CustomerId, along with the type, the bytes and the base timestamps.
 * Validation goes to CustomerFileValidation, which rejects only a null Content.
 */
using System.ComponentModel.DataAnnotations;
using DaldeZo.Library.Notify;
using Pantheon.BusinessObject.Resources;
using Pantheon.BusinessObject.Validation;
using Pantheon.Entities;

namespace Pantheon.BusinessObject
{
    public class CustomerFile : BaseBusinessObject<CustomerFileEntity>
    {
        /// <summary>
        /// Copy of Customer.Id kept in step by the Customer setter and read by CreateEntity; it is
        /// 0 while no customer is assigned.
        /// </summary>
        private short customerId;
        private Customer customer;
        private CustomerFileType fileType;
        private byte[] content;

        public CustomerFile()
        {
            ValidationService = new CustomerFileValidation();
        }

        public CustomerFile(CustomerFileEntity entity, Customer customer)
            : base(entity)
        {
            ValidationService = new CustomerFileValidation();
            FileType = entity.FileType;
            Content = entity.Content;
            Customer = customer;
        }

        public Customer Customer
        {
            get { return customer; }
            set
            {
                if (Set(ref customer, value))
                {
                    // Runs only when Set returns true, so assigning the same customer again leaves
                    // customerId unchanged; a null customer gives 0.
                    this.customerId = value != null ? value.Id : (short)0;
                }
            }
        }
        [Display(Name = "CustomerFileType_Display", ResourceType = typeof(CustomerFileResource))]
        public CustomerFileType FileType
        {
            get { return fileType; }
            set { Set(ref fileType, value); }
        }
        [Display(Name = "Content_Display", ResourceType = typeof(CustomerFileResource))]
        public byte[] Content
        {
            get { return content; }
            set { Set(ref content, value); }
        }
        /// <summary>
        /// CustomerId comes from the cached field rather than from Customer, so it holds the Id of
        /// the last customer set through the setter; Content passes the same array reference.
        /// </summary>
        public override CustomerFileEntity CreateEntity()
        {
            CustomerFileEntity entity = new CustomerFileEntity
            {
                CustomerId = this.customerId,
                FileType = FileType,
                Content = Content
            };
            entity.CreatedDate = CreatedDate;
            entity.UpdatedDate = UpdatedDate;
            return entity;
        }
    }
}
