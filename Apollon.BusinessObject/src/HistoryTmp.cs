using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using System;
using System.Text.Json.Serialization;

namespace Apollon.BusinessObject
{
    /// <summary>
    /// Business Object of HistoryTmp entity
    /// </summary>
    public class HistoryTmp :  BaseBusinessObject<HistoryTmpEntity>
    {
        #region "Attributes"

        /// <summary>
        /// Id attribute
        /// </summary>
        int id;

        /// <summary>
        /// RegistrationId attribute
        /// </summary>
        int registrationId;

        /// <summary>
        /// Date attribute
        /// </summary>
        DateTime date;

        /// <summary>
        /// IsActive attribute
        /// </summary>
        bool? isActive;

        /// <summary>
        /// FromLormevexLocationId attribute
        /// </summary>
        int? fromLormevexLocationId;

        /// <summary>
        /// ToLormevexLocationId attribute
        /// </summary>
        int? toLormevexLocationId;

        /// <summary>
        /// IsOutOfFleet attribute
        /// </summary>
        bool? isOutOfFleet;

        /// <summary>
        /// StatusToDelete attribute
        /// </summary>
        bool statusToDelete;

        /// <summary>
        /// IsRestrictedContract attribute
        /// </summary>
        bool? isRestrictedContract;

        /// <summary>
        /// ContractId attribute
        /// </summary>
        Guid? contractId;

        #endregion "Attributes"

        #region "Constructors"

        /// <summary>
        /// Constructor of HistoryTmp business object
        /// </summary>
        public HistoryTmp()
        {
            // History rules come from HistoryTmpValidation, assigned in both constructors.
            ValidationService = new HistoryTmpValidation();
        }

        /// <summary>
        /// Constructor of business object with deta
        /// </summary> 
        /// <param name="entity">HistoryTmp entity</param>
        public HistoryTmp(HistoryTmpEntity entity) : base(entity)
        {
            // Copied through the setters, so notifications may fire during construction.
            Id = entity.Id;
            RegistrationId = entity.RegistrationId;
            Date = entity.Date;
            // IsActive, IsOutOfFleet and IsRestrictedContract are nullable bools, so "unknown" is
            // kept apart from false in both directions.
            IsActive = entity.IsActive;
            // Both location ids are nullable, so a record may name only a source, only a
            // destination, or neither.
            FromLormevexLocationId = entity.FromLormevexLocationId;
            ToLormevexLocationId = entity.ToLormevexLocationId;
            IsOutOfFleet = entity.IsOutOfFleet;
            StatusToDelete = entity.StatusToDelete;
            IsRestrictedContract = entity.IsRestrictedContract;
            ContractId = entity.ContractId;
            // Assigned after all values are copied.
            ValidationService = new HistoryTmpValidation();
        }

        #endregion "Constructors"

        #region "Public Properties"

        /// <summary>
        /// Get/Set Id
        /// </summary>
        public int Id
        {
            get => id;
            set => this.Set(ref id, value, nameof(Id));
        }

        /// <summary>
        /// Get/Set RegistrationId
        /// </summary>
        public int RegistrationId
        {
            get => registrationId;
            set => this.Set(ref registrationId, value, nameof(RegistrationId));
        }

        /// <summary>
        /// Get/Set Date
        /// </summary>
        public DateTime Date
        {
            get => date;
            set => this.Set(ref date, value, nameof(Date));
        }

        /// <summary>
        /// Get/Set IsActive
        /// </summary>
        public bool? IsActive
        {
            get => isActive;
            set => this.Set(ref isActive, value, nameof(IsActive));
        }

        /// <summary>
        /// Get/Set FromLormevexLocationId
        /// </summary>
        public int? FromLormevexLocationId
        {
            get => fromLormevexLocationId;
            set => this.Set(ref fromLormevexLocationId, value, nameof(FromLormevexLocationId));
        }

        /// <summary>
        /// Get/Set ToLormevexLocationId
        /// </summary>
        public int? ToLormevexLocationId
        {
            get => toLormevexLocationId;
            set => this.Set(ref toLormevexLocationId, value, nameof(ToLormevexLocationId));
        }

        /// <summary>
        /// Get/Set IsOutOfFleet
        /// </summary>
        public bool? IsOutOfFleet
        {
            get => isOutOfFleet;
            set => this.Set(ref isOutOfFleet, value, nameof(IsOutOfFleet));
        }

        /// <summary>
        /// Get/Set StatusToDelete
        /// </summary>
        public bool StatusToDelete
        {
            get => statusToDelete;
            // StatusToDelete is a plain bool, unlike the other flags, so it is never unknown.
            set => this.Set(ref statusToDelete, value, nameof(StatusToDelete));
        }

        /// <summary>
        /// Get/Set IsRestrictedContract
        /// </summary>
        public bool? IsRestrictedContract
        {
            get => isRestrictedContract;
            set => this.Set(ref isRestrictedContract, value, nameof(IsRestrictedContract));
        }

        /// <summary>
        /// Get/Set ContractId
        /// </summary>
        public Guid? ContractId
        {
            get => contractId;
            set => this.Set(ref contractId, value, nameof(ContractId));
        }
        #endregion "Public Properties"

        #region "Methods"

        /// <summary>
        /// Create a HistoryTmpEntity with current instance
        /// </summary>
        /// <returns>HistoryTmpEntity entity</returns>
        public override HistoryTmpEntity CreateEntity()
        {
            // CreatedDate and UpdatedDate are carried from the base object into the entity with
            // the other fields.
            return new HistoryTmpEntity
            {
                Id = Id
                , RegistrationId = RegistrationId
                , Date = Date
                , IsActive = IsActive
                , FromLormevexLocationId = FromLormevexLocationId
                , ToLormevexLocationId = ToLormevexLocationId
                , IsOutOfFleet = IsOutOfFleet
                , StatusToDelete = StatusToDelete
                , IsRestrictedContract = IsRestrictedContract
                , ContractId = ContractId
                , CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };
        }

        #endregion "Methods"
    }
}
