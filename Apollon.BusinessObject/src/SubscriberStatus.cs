/*
 * Represents a subscriber status record as a business object and converts it to and from
 * SubscriberStatusEntity. Every property setter passes its backing field by reference, with the
 * property's own name, to NotifyObjectExpression.Set instead of assigning directly. The entity
 * constructor copies all eight fields from the entity through those setters. CreateEntity copies
 * them back into a new entity, together with the base-class CreatedDate and UpdatedDate. Both
 * constructors attach a SubscriberStatusValidation as ValidationService.
 */
using System;
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;

namespace Apollon.BusinessObject
{
    public class SubscriberStatus : BaseBusinessObject<SubscriberStatusEntity>
    {
        #region properties
        private Int32 id;
        public Int32 Id { get => id; set => NotifyObjectExpression.Set<SubscriberStatus, Int32>(this, ref id, value, "Id"); }

        private Guid subscriberId;
        public Guid SubscriberId { get => subscriberId; set => NotifyObjectExpression.Set<SubscriberStatus, Guid>(this, ref subscriberId, value, "SubscriberId"); }

        private Int32 lormeVexLocationId;
        public Int32 LORMEVEXLocationId { get => lormeVexLocationId; set => NotifyObjectExpression.Set<SubscriberStatus, Int32>(this, ref lormeVexLocationId, value, "LORMEVEXLocationId"); }

        private Guid organisationId;
        public Guid OrganisationId { get => organisationId; set => NotifyObjectExpression.Set<SubscriberStatus, Guid>(this, ref organisationId, value, "OrganisationId"); }

        /// <summary>
        /// Int16, unlike the other numeric ids, so it only holds values from -32768 to 32767.
        /// </summary>
        private Int16 pantheonCustomerId;
        public Int16 PantheonCustomerId { get => pantheonCustomerId; set => NotifyObjectExpression.Set<SubscriberStatus, Int16>(this, ref pantheonCustomerId, value, "PantheonCustomerId"); }

        private DateTime activationDate;
        public DateTime ActivationDate { get => activationDate; set => NotifyObjectExpression.Set<SubscriberStatus, DateTime>(this, ref activationDate, value, "ActivationDate"); }

        /// <summary>
        /// Nullable while ActivationDate is not; a null value passes unchanged both ways through
        /// the entity copy.
        /// </summary>
        private DateTime? deactivationDate;
        public DateTime? DeactivationDate { get => deactivationDate; set => NotifyObjectExpression.Set<SubscriberStatus, DateTime?>(this, ref deactivationDate, value, "DeactivationDate"); }

        private PersonRole personRole;
        public PersonRole PersonRole { get => personRole; set => NotifyObjectExpression.Set<SubscriberStatus, PersonRole>(this, ref personRole, value, "PersonRole"); }
        #endregion

        #region constructor

        public SubscriberStatus() { ValidationService = new SubscriberStatusValidation(); }
        /// <summary>
        /// The base constructor runs with the entity first; the copies below then go through the
        /// property setters, and so through NotifyObjectExpression.Set, rather than straight into
        /// the backing fields.
        /// </summary>
        public SubscriberStatus(SubscriberStatusEntity entity) : base(entity)
        {
            ValidationService = new SubscriberStatusValidation();

            Id = entity.Id;
            SubscriberId = entity.SubscriberId;
            LORMEVEXLocationId = entity.LORMEVEXLocationId;
            OrganisationId = entity.OrganisationId;
            PantheonCustomerId = entity.PantheonCustomerId;
            ActivationDate = entity.ActivationDate;
            DeactivationDate = entity.DeactivationDate;
            PersonRole = entity.PersonRole;
        }

        #endregion

        #region Methods

        public override SubscriberStatusEntity CreateEntity() 
        { 
            // Builds a fresh entity from the current property values; nothing is read back from
            // the entity that was passed to the constructor.
            var entity = new SubscriberStatusEntity
            {
                Id = Id,
                SubscriberId = SubscriberId,
                LORMEVEXLocationId = LORMEVEXLocationId,
                OrganisationId = OrganisationId,
                PantheonCustomerId = PantheonCustomerId,
                ActivationDate = ActivationDate,
                DeactivationDate = DeactivationDate,
                PersonRole = PersonRole
            };

            // The initializer sets only the fields declared in this class, so the timestamps held
            // by the base class are copied separately here.
            entity.CreatedDate = CreatedDate;
            entity.UpdatedDate = UpdatedDate;

            return entity;
        }

        #endregion
    }
}
