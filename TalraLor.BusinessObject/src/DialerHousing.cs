/*
 * Business-side wrapper for one link between a housing and a dialer, converted to and from
 * DialerHousingEntity. The constructor takes the entity's id, date and type, but receives the
 * housing and dialer as separate objects. Setting Housing or Dialer also caches their numeric ids
 * in private fields. CreateEntity and ToScopeDictionary read those cached ids rather than the
 * objects, so a written-back entity carries the ids the objects had when they were assigned.
 */
using TalraLor.Entities;
using DaldeZo.Library.Notify;
using System.Collections.Generic;

namespace TalraLor.BusinessObject
{
    public class DialerHousing : BaseBusinessObject<DialerHousingEntity>
    {
        #region Attributes
        /// <summary>
        /// Cached from Housing.Id by the Housing setter. It stays 0 while no housing is set, and
        /// CreateEntity and ToScopeDictionary use it.
        /// </summary>
        private int housingId;
        private Housing housing;

        private short dialerId;
        private Dialer dialer;
        #endregion

        #region Constructor

        public DialerHousing()
        {
        }

        /// <summary>
        /// The entity's HousingId and DialerId are not read; the ids come from the housing and
        /// dialer passed in, through the property setters.
        /// </summary>
        public DialerHousing(DialerHousingEntity dialerHousingEntity, Housing housing, Dialer dialer) : this()
        {
            Id = dialerHousingEntity.Id;
            CreatedDate = dialerHousingEntity.CreatedDate;
            Type = dialerHousingEntity.Type;
            Housing = housing;
            Dialer = dialer;
        }
        #endregion

        #region Properties

        public int Id { get; set; }

        private System.DateTime createdDate;
        public System.DateTime CreatedDate
        {
            get => createdDate; set
            {
                this.Set(ref createdDate, value);
            }
        }

        private DialerHousingTypeEntityEnum type;
        public DialerHousingTypeEntityEnum Type
        {
            get => type; set
            {
                this.Set(ref type, value);
            }
        }

        public string TypeDisplay
        {
            get
            {
                return Type.ToString();
            }
        }
        public Housing Housing
        {
            get => housing; set
            {
                // The cached id is refreshed only when Set returns true; assigning null stores 0.
                if (this.Set(ref housing, value))
                {
                    this.housingId = value == null ? 0 : value.Id;
                }
            }
        }

        public Dialer Dialer
        {
            get => dialer; set
            {
                if (this.Set(ref dialer, value))
                {
                    this.dialerId = value == null ? (short)0 : value.Id;
                }
            }
        }
        #endregion

        #region Methods
        public override DialerHousingEntity CreateEntity()
        {
            return new DialerHousingEntity
            {
                Id = this.Id,
                CreatedDate = this.CreatedDate,
                HousingId = this.housingId,
                DialerId = this.dialerId,
                Type = this.Type
            };
        }

        public override string ToString()
        {
            return $"{ nameof(this.CreatedDate)}={this.CreatedDate}" +
                   $"|{ nameof(this.Housing)}={this.Housing}" +
                   $"|{ nameof(this.Dialer)}={this.Dialer}";
        }

        /// <summary>
        /// Builds flat pairs with keys such as "DialerHousing.Id" and "Dialer.Id". The two related
        /// ids come from the cached fields, so a missing dialer or housing yields 0 instead of a
        /// null access.
        /// </summary>
        public IDictionary<string, object> ToScopeDictionary()
        {
            var scopeDictionary = new Dictionary<string, object>
            {
                { nameof(DialerHousing) + "." + nameof(this.Id), this.Id },
                { nameof(DialerHousing) + "." + nameof(this.CreatedDate), this.CreatedDate },
                { nameof(DialerHousing) + "." + nameof(this.Type), this.Type },
                { nameof(DialerHousing) + "." + nameof(this.TypeDisplay), this.TypeDisplay },

                { nameof(Dialer) + "." + nameof(this.Dialer.Id), this.dialerId },
                { nameof(Housing) + "." + nameof(this.Housing.Id), this.housingId }
            };

            return scopeDictionary;
        }
        #endregion
    }
}
