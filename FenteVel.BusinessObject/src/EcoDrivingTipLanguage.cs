/*
 * Holds one language's text for an eco-driving tip. It keeps the Language object and a separate
 * language id in step, so CreateEntity can write the id directly. The entity constructor reads
 * only the content from the entity, so the Language has to be passed in alongside it.
 */
namespace FenteVel.BusinessObject
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using FenteVel.BusinessObject.Resources.EcoDrivingTips;
    using FenteVel.BusinessObject.Resources.News;
    using FenteVel.BusinessObject.Validation;
    using FenteVel.Entities;
    using DaldeZo.Library.Notify;

    /// <summary>
    /// Le Eco_Drive_Tip_Language
    /// </summary>
    public class EcoDrivingTipLanguage : BaseBusinessObject<EcoDrivingTipLanguageEntity>
    {
        /// <summary> Constructor </summary>
        public EcoDrivingTipLanguage() : base()
        {
            ValidationService = new EcoDrivingTipLanguageValidation();
        }

        /// <summary>
        /// Constructor that initialize EcoDrivingTipLanguage
        /// </summary>
        /// <param name="entity">EcoDrivingTipLanguage entities</param>
        /// <param name="language">Language</param>
        public EcoDrivingTipLanguage(EcoDrivingTipLanguageEntity entity, Language language) : base(entity)
        {
            ValidationService = new EcoDrivingTipLanguageValidation();

            // Language is assigned through its property rather than its field, so languageId is
            // filled in the same step.
            Language = language;
            Content = entity.Content;
        }

        private Guid languageId;
        private Language language;
        /// <summary>Language</summary>
        public Language Language
        {
            get => language;
            set
            {
                // The id is refreshed only when Set returns true. Assigning null stores the
                // default Guid, so CreateEntity then writes Guid.Empty as LanguageId.
                if (this.Set(ref language, value))
                {
                    this.languageId = value == null ? default : value.Id;
                }
            }
        }

        /// <summary> Eco_Conseil Tip's content</summary>
        private string content;
        /// <inheritdoc/>
        [Display(Name = nameof(NewsResources.Content_Display), ResourceType = typeof(NewsResources))]
        public string Content
        {
            get => content;
            set => this.Set(ref content, value);
        }

        /// <inheritdoc/>
        public override EcoDrivingTipLanguageEntity CreateEntity()
        {
            // Only Content and LanguageId are filled in; no other field of the returned entity is
            // set here.
            return new EcoDrivingTipLanguageEntity
            {
                Content = Content,
                LanguageId = languageId
            };
        }
    }
}
