/*
 * Base for business objects backed by an entity type T. The default constructor creates EditedBy,
 * and the entity constructor chains to it. So EditedBy exists before audit dates and IsDeleted are
 * copied, and before any derived constructor body runs. Creator and updater names are not taken
 * from the entity; SetEditedBy supplies them.
 */
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using System;
using FenteVel.Entities;

namespace FenteVel.BusinessObject
{
    public class BaseBusinessObject<T>:BaseNotifyObject<T> where T : BaseEntity
    {
        public BaseBusinessObject()
        {
            EditedBy = new EditedBy();
        }

        public BaseBusinessObject(T entity) : this()
        {
           EditedBy.CreatedDate = entity.CreatedDate;
           EditedBy.UpdatedDate = entity.UpdatedDate;
           IsDeleted = entity.IsDeleted;
        }

        public EditedBy EditedBy { get; set; }

        public bool IsDeleted { get; set; }

        public void SetEditedBy(Tuple<string, string> editedBy)
        {
            // Item1 is stored as the creator and Item2 as the updater.
            EditedBy.CreatedBy = editedBy.Item1;
            EditedBy.UpdatedBy = editedBy.Item2;
        }

        /// <summary>
        /// For the reference type T this default returns null, so each derived class overrides it
        /// to build its entity.
        /// </summary>
        public virtual T CreateEntity()
        {
            return default(T);
        }
    }

    public class BillingInformation
    {
        public string CostCenter { get; set; }
        public int RegistrationId { get; set; }
        public string OrganizationName { get; set; }
        public string RenterName { get; set; }
        public string OrderCode { get; set; }
        public string Assignment { get; set; }
        public int LocationId { get; set; }
        public Guid OrganizationId { get; set; }
    }
}
