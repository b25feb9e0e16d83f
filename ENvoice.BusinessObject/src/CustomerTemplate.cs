using ENvoice.Entities;
using DaldeZo.Library.Notify;
using System;

namespace ENvoice.BusinessObject
{
    /// <summary>
    /// Represents a customer template in the ENVOICE system.
    /// </summary>
    public class CustomerTemplate : BaseBusinessObject<CustomerTemplateEntity>
    {
        private short customerId;
        private int templateId;
        private Template template;
        private InvoiceTypeEnum type;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerTemplate"/> class.
        /// </summary>
        public CustomerTemplate() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerTemplate"/> class with the specified entity.
        /// </summary>
        /// <param name="entity">The customer template entity.</param>
        public CustomerTemplate(CustomerTemplateEntity entity)
        {
            CustomerId = entity.CustomerId;
            TemplateId = entity.TemplateId;
            // This constructor sets only the id; Template stays null until assigned separately.
            Type = entity.Type;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerTemplate"/> class with the specified entity and template.
        /// </summary>
        /// <param name="entity">The customer template entity.</param>
        /// <param name="template">The template.</param>
        public CustomerTemplate(CustomerTemplate entity, Template template)
        {
            // Copies from another CustomerTemplate, not from an entity; TemplateId is taken from
            // the passed template rather than from the source object.
            CustomerId = entity.CustomerId;
            Template = template;
            Type = entity.Type;
        }

        /// <summary>
        /// Gets or sets the customer ID.
        /// </summary>
        public short CustomerId { get => customerId; set => this.Set(ref customerId, value); }

        /// <summary>
        /// Gets or sets the template ID.
        /// </summary>
        public int TemplateId { get => templateId; set => this.Set(ref templateId, value); }

        /// <summary>
        /// Gets or sets the template.
        /// </summary>
        public Template Template
        {
            get
            {
                return template;
            }
            set
            {
                if (this.Set(ref template, value))
                {
                    // Assigned through the property so a change of id also raises its own
                    // notification; a null template gives id 0.
                    TemplateId = value?.Id ?? 0;
                }
            }
        }

        /// <summary>
        /// Gets or sets the invoice type.
        /// </summary>
        public InvoiceTypeEnum Type { get => type; set => this.Set(ref type, value); }

        /// <summary>
        /// Creates a new instance of the <see cref="CustomerTemplateEntity"/> class based on the current object.
        /// </summary>
        /// <returns>A new instance of the <see cref="CustomerTemplateEntity"/> class.</returns>
        public override CustomerTemplateEntity CreateEntity()
        {
            return new CustomerTemplateEntity
            {
                CustomerId = CustomerId,
                TemplateId = TemplateId,
                Type = type,
            };
        }
    }
}
