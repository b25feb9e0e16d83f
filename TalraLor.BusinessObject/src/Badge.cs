/*
 * Wraps a badge entity's Id and Number in an object derived from NotifyObject and copies both back
 * into a fresh entity on demand.
 */
namespace TalraLor.BusinessObject
{
    using System.ComponentModel.DataAnnotations;
    using System.Text.Json.Serialization;

    using TalraLor.BusinessObject.Resources.Housing;
    using TalraLor.Entities;

    using DaldeZo.Library.Notify;
    using DaldeZo.Library.Validation;

    /// <summary>
    /// Badge business object
    /// </summary>
    public class Badge : BaseBusinessObject<BadgeEntity>
    {
        private string number;

        public Badge()
        {
        }

        /// <summary>
        /// Expects a non-null entity, since both Id and Number are read from it.
        /// </summary>
        public Badge(BadgeEntity entity)
        {
            Id = entity.Id;
            Number = entity.Number;
        }

        public int Id { get; set; }

        public string Number
        {
            get { return number; }
            set { this.Set(ref number, value); }
        }

        public override BadgeEntity CreateEntity()
        {
            // Builds a new entity on each call from the current Id and Number.
            return new BadgeEntity { Id = this.Id, Number = this.Number };
        }
    }
}
