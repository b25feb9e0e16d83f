/*
 * Wraps a ModelTranslationEntity as a business object. The entity constructor copies ModelId,
 * Culture and Label in through setters that go through the base Set, and CreateEntity copies the
 * same three values back into a new entity.
 */
using ENvoice.BusinessObject.Resources;
using ENvoice.BusinessObject.Validation;
using ENvoice.Entities;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using System.ComponentModel.DataAnnotations;

namespace ENvoice.BusinessObject
{
    public class ModelTranslation : BaseBusinessObject<ModelTranslationEntity>
    {
        private int modelId;
        private string culture;
        private string label;

        public ModelTranslation()
        {
            ValidationService = new ModelTranslationValidation();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the ModelTranslationValidation is set before
        /// the setters run. The entity must not be null, because its members are read without a
        /// check.
        /// </summary>
        public ModelTranslation(ModelTranslationEntity entity) : this()
        {
            this.ModelId = entity.ModelId;
            this.Culture = entity.Culture;
            this.Label = entity.Label;
        }

        public int ModelId
        {
            get => modelId;
            set => this.Set(ref this.modelId, value);
        }

        /// <summary>
        /// Marked required, with its message taken from ModelTranslationResource. Like the other
        /// DataAnnotations rules here, the setter does not enforce this; it applies only when the
        /// object is validated against the attributes.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ModelTranslationResource), ErrorMessageResourceName = nameof(ModelTranslationResource.Language_Required))]
        [Display(Name = nameof(ModelTranslationResource.Language_Display), ResourceType = typeof(ModelTranslationResource))]
        public string Culture
        {
            get => culture;
            set => this.Set(ref culture, value);
        }

        /// <summary>
        /// Required and limited to 250 characters by MaxLength, with both messages taken from
        /// ModelTranslationResource.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ModelTranslationResource), ErrorMessageResourceName = nameof(ModelTranslationResource.Label_Required))]
        [MaxLength(250, ErrorMessageResourceType = typeof(ModelTranslationResource), ErrorMessageResourceName = nameof(ModelTranslationResource.Label_Length))]
        [Display(Name = nameof(ModelTranslationResource.Label_Display), ResourceType = typeof(ModelTranslationResource))]
        public string Label
        {
            get => label;
            set => this.Set(ref label, value);
        }

        /// <summary>
        /// Copies the three current getter values, the same ones the entity constructor reads, into
        /// a new entity.
        /// </summary>
        public override ModelTranslationEntity CreateEntity()
        {
            return new ModelTranslationEntity
            {
                ModelId = this.ModelId,
                Culture = this.Culture,
                Label = this.Label,
            };
        }
    }
}
