/*
 * Holds a site: its identifier and the Pantheon customer it belongs to. The two-argument
 * constructor also copies the customer's name and the customer's AllowBookingForAllOrganization
 * flag.
 */
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using Pantheon.BusinessObject;
using System;

namespace FenteVel.BusinessObject
{
    public class Site : BaseBusinessObject<SiteEntity>
    {
        #region Constructors

        public Site()
        {
            ValidationService = new SiteValidation();
        }

        /// <summary>
        /// Only Id and PantheonCustomerId come from the entity. PantheonCustomerName stays null and
        /// AllowBookingForAllOrganization stays false unless a customer is given.
        /// </summary>
        public Site(SiteEntity entity) : base(entity)
        {
            Id = entity.Id;
            PantheonCustomerId = entity.PantheonCustomerId;
        }

        public Site(SiteEntity entity, Customer customer) : this(entity)
        {
            PantheonCustomerName = customer.Name;
            AllowBookingForAllOrganization = customer.AllowBookingForAllOrganization;
        }

        #endregion

        #region Properties

        public Guid Id { get; set; }

        public short PantheonCustomerId { get; set; }

        public string PantheonCustomerName { get; set; }

        public bool AllowBookingForAllOrganization { get; set; }

        #endregion
    }
}
