/*
 * Pairs a badge with a housing type and a number, keeping two Id fields in step with the assigned
 * objects so that CreateEntity can emit an entity holding only those Ids. The entity constructor
 * reads only Number from the entity; both Ids come from the Badge and HousingType passed in,
 * through their setters.
 */
namespace TalraLor.BusinessObject
{
    using System.ComponentModel.DataAnnotations;
    using TalraLor.BusinessObject.Resources.Housing;
    using TalraLor.Entities;
    using DaldeZo.Library.Notify;

    /// <summary>
    /// BadgeHousingType business object.
    /// </summary>
    public class BadgeHousingType : BaseBusinessObject<BadgeHousingTypeEntity>
    {
        /// <summary>
        /// Written only by the Badge setter, so it stays 0 until a badge is assigned.
        /// </summary>
        private int badgeId;
        private Badge badge;
        private short housingTypeId;
        private HousingType housingType;
        private string number;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public BadgeHousingType()
        {
        }

        /// <summary>
        /// Main constructor.
        /// </summary>
        public BadgeHousingType(BadgeHousingTypeEntity entity, Badge badge, HousingType housingType)
        {
            this.Number = entity.Number;
            this.Badge = badge;
            this.HousingType = housingType;
        }

        /// <summary>
        /// Gets or sets se badge.
        /// </summary>
        public Badge Badge
        {
            get { return badge; }
            set
            {
                // The Id is refreshed only when Set returns true; assigning null gives badgeId 0.
                if (this.Set(ref badge, value))
                {
                    this.badgeId = value == null ? 0 : value.Id;
                }
            }
        }

        /// <summary>
        /// Gets or sets the housing type.
        /// </summary>
        public HousingType HousingType
        {
            get { return housingType; }
            set
            {
                if (this.Set(ref housingType, value))
                {
                    // The cast keeps the conditional's type short, because a plain 0 is an int and
                    // the result could not be assigned to the short field.
                    this.housingTypeId = value == null ? (short)0 : value.Id;
                }
            }
        }

        public string Number
        {
            get { return number; }
            set { this.Set(ref number, value); }
        }

        /// <summary>
        /// Create the badge housing type entity.
        /// </summary>
        /// <returns>The BadgeHousingTypeEntity instance.</returns>
        public override BadgeHousingTypeEntity CreateEntity()
        {
            // Reads the stored Ids rather than Badge and HousingType, so the Ids come from the
            // last setter calls that changed them.
            return new BadgeHousingTypeEntity { BadgeId = this.badgeId, HousingTypeId = this.housingTypeId, Number = this.Number };
        }
    }
}
