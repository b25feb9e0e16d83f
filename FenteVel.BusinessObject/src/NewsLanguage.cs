/*
 * Holds the content of a news item in one language, checked by NewsLanguageValidation. The content
 * is required and capped at 3000 characters. The Language setter keeps a private languageId in
 * step with the selected language, and CreateEntity writes only Content and that id back to a new
 * NewsLanguageEntity.
 */
using FenteVel.BusinessObject.Resources.News;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    public class NewsLanguage : BaseBusinessObject<NewsLanguageEntity>
    {
        public NewsLanguage()
        {
            ValidationService = new NewsLanguageValidation();
        }

        public NewsLanguage(NewsLanguageEntity entity, Language language)
            : base(entity)
        {
            ValidationService = new NewsLanguageValidation();

            Language = language;
            Content = entity.Content;
        }

        private Guid languageId;
        private Language language;
        public Language Language
        {
            get { return language; }
            set
            {
                // The id is refreshed only when Set reports that the value changed; clearing the
                // language stores Guid.Empty in languageId.
                if (this.Set(ref language, value))
                    languageId = value?.Id ?? new Guid();
            }
        }

        private string content;
        [Display(Name = "Content_Display", ResourceType = typeof(NewsResources))]
        [Required(ErrorMessageResourceType = typeof(NewsResources), ErrorMessageResourceName = "Content_Required")]
        [StringLength(3000, ErrorMessageResourceType = typeof(NewsResources), ErrorMessageResourceName = "Content_Length")]
        public string Content
        {
            get { return content; }
            set { this.Set(ref content, value); }
        }

        public override NewsLanguageEntity CreateEntity()
        {
            return new NewsLanguageEntity
            {
                Content = Content,
                LanguageId = languageId
            };
        }
    }
}
