/*
 * Wraps a provider type entity, holding a name and an enum value, as a business object. It can be
 * built from an entity, optionally with a provider count, and turned back into an entity by
 * CreateEntity.
 */
using Hermes.BusinessObject.Validation;
using Hermes.Entities;
using DaldeZo.Library.Notify;

namespace Hermes.BusinessObject
{
    public class ProviderType : BaseBusinessObject<ProviderTypeEntity>
    {
        #region Attributs

        private string name;
        private ProviderTypeEntityEnum type;

        #endregion

        #region Constructeurs

        /// <summary>
        /// Default constructor
        /// </summary>
        public ProviderType()
        {
            this.ValidationService = new ProviderTypeValidation();
        }

        /// <summary>
		/// Constructeur à partir d'une entité
		/// </summary>
		public ProviderType(ProviderTypeEntity entity) : base(entity)
        {
            Id = entity.Id;
            Name = entity.Name;
            Type = entity.Type;
            // Here the validator is set after the fields are copied, whereas Card and Provider set
            // it first.
            this.ValidationService = new ProviderTypeValidation();
        }

        /// <summary>
        /// Constructeur
        /// </summary>
        public ProviderType(ProviderTypeEntity entity, int providerCount) : this(entity)
        {
            // ProviderCount is not part of CreateEntity's output, so it stays on this object.
            this.ProviderCount = providerCount;
        }
        #endregion

        #region Proprietes

        public short Id { get; set; }

        public string Name
        {
            get => name;
            set => this.Set(ref name, value, nameof(Name));
        }

        public ProviderTypeEntityEnum Type
        {
            get => type;
            set => this.Set(ref type, value, nameof(Type));
        }

        public string TypeDisplay
        {
            get
            {
                // Enum.ToString gives the member name, or the number for an undefined value.
                return Type.ToString();
            }
        }

        public int ProviderCount { get; set; }
        #endregion

        #region  Public Method

        public override ProviderTypeEntity CreateEntity()
        {
            var entity = new ProviderTypeEntity
            {
                Id = this.Id,
                Name = this.Name,
                Type = this.Type,
                CreatedDate = this.CreatedDate,
                UpdatedDate = this.UpdatedDate
            };
            return entity;
        }
        #endregion

        #region Override
        public override string ToString()
        {
            // A Name of "Online" gives "Name=Online", and a null Name gives "Name=".
            return $"Name={Name}";
        }
        #endregion
    }
}
