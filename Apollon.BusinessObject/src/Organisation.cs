/*
 * Wraps an OrganisationEntity's customer id, organisation Guid, optional launch and deletion dates
 * and a Used flag, routing each write through NotifyObjectExpression.Set. The entity constructor
 * loads these values through the setters, and CreateEntity copies them back out together with the
 * inherited CreatedDate and UpdatedDate.
 */
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using System;

namespace Apollon.BusinessObject
{
    public class Organisation : BaseBusinessObject<OrganisationEntity>
    {
        private int pantheonCustomerId;
        private Guid organisationId;
        private DateTime? launchDate;
        private bool used;
        private DateTime? deletionDate;

        public Organisation()
        {
            ValidationService = new OrganisationValidation();
        }

        /// <summary>
        /// Assigns the validator before copying any fields, so it is already in place while the
        /// setters run.
        /// </summary>
        public Organisation(OrganisationEntity entity) : base(entity)
        {
            ValidationService = new OrganisationValidation();

            PantheonCustomerId = entity.PantheonCustomerId;
            OrganisationId = entity.OrganisationId;
            LaunchDate = entity.LaunchDate;
            Used = entity.Used;
            DeletionDate = entity.DeletionDate;
        }

        public int PantheonCustomerId
        {
            get => pantheonCustomerId;

            set
            {
                NotifyObjectExpression.Set(this, ref pantheonCustomerId, value, nameof(PantheonCustomerId));
            }
        }

        public Guid OrganisationId
        {
            get => organisationId;

            set
            {
                NotifyObjectExpression.Set(this, ref organisationId, value, nameof(OrganisationId));
            }
        }

        public DateTime? LaunchDate
        {
            get => launchDate;

            set
            {
                NotifyObjectExpression.Set(this, ref launchDate, value, nameof(LaunchDate));
            }
        }

        /// <summary>
        /// A plain bool that the default constructor leaves false until it is set.
        /// </summary>
        public bool Used
        {
            get => used;

            set
            {
                NotifyObjectExpression.Set(this, ref used, value, nameof(Used));
            }
        }

        /// <summary>
        /// As with LaunchDate, null stays null in both directions between this object and the
        /// entity.
        /// </summary>
        public DateTime? DeletionDate
        {
            get => deletionDate;

            set
            {
                NotifyObjectExpression.Set(this, ref deletionDate, value, nameof(DeletionDate));
            }
        }

        /// <summary>
        /// Builds a new entity on each call from the five properties and the inherited dates. The
        /// class has no Id property, so no id is written.
        /// </summary>
        public override OrganisationEntity CreateEntity()
        {
            var entity = new OrganisationEntity
            {
                PantheonCustomerId = PantheonCustomerId,
                OrganisationId = OrganisationId,
                LaunchDate = LaunchDate,
                Used = Used,
                DeletionDate = DeletionDate,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };

            return entity;
        }
    }
}
