/*
 * Wraps a NewsEntity as a business object that validates through NewsValidation and raises changes
 * through Set. The entity constructor copies the id, type and organization, and it attaches the
 * per-language texts only when a non-empty list is given. CreateEntity maps back only Id, NewsType
 * and OrganizationId, so the language list, organization name and display content never reach the
 * returned entity.
 */
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.EnumTranslation;
using DaldeZo.Library.Notify;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace FenteVel.BusinessObject
{
    public class News : BaseBusinessObject<NewsEntity>
    {
        public News()
        {
            ValidationService = new NewsValidation();
        }

        public News(NewsEntity entity, List<NewsLanguage> newsLanguagesList = null)
            : base(entity)
        {
            ValidationService = new NewsValidation();

            Id = entity.Id;
            NewsType = entity.NewsType;
            OrganizationId = entity.OrganizationId;
            // A null or empty list leaves NewsLanguaguesList null rather than empty, so readers
            // must handle null.
            if (newsLanguagesList != null && newsLanguagesList.Any())
            {
                NewsLanguaguesList = newsLanguagesList;
            }
        }

        public Guid Id { get; set; }

        private NewsType newsType;
        [Display(Name = "NewsType_Display", ResourceType = typeof(Resources.News.NewsResources))]
        public NewsType NewsType
        {
            get { return newsType; }
            set { this.Set(ref newsType, value); }
        }

        private Guid? organizationId;
        [Display(Name = "Organization_Display", ResourceType = typeof(Resources.News.NewsResources))]
        public Guid? OrganizationId
        {
            get { return organizationId; }
            // Guid.Empty is stored as null, so "no organization" has a single form; setting new
            // Guid() leaves OrganizationId null.
            set { this.Set(ref organizationId, value != new Guid() ? value : null); }
        }


        private string organizationName;
        public string OrganizationName
        {
            get { return organizationName; }
            set { this.Set(ref organizationName, value); }
        }

        public string NewsTypeDisplay
        {
            get
            {
                // Looks up the enum's localized name in NewsResources on every read; the result is
                // not cached.
                return NewsType.GetDisplayName(typeof(Resources.News.NewsResources));
            }
        }

        private string contentDisplay;
        [Entities.Attributes.UnsanitizedData]
        public string ContentDisplay
        {
            get { return contentDisplay; }
            set { this.Set(ref contentDisplay, value); }
        }


        /// <summary>
        /// Uses the update date when there is one and otherwise falls back to the creation date, so
        /// news that was never edited sorts by when it was created.
        /// </summary>
        public DateTime LastCreatedOrUpdatedDate => EditedBy.UpdatedDate ?? EditedBy.CreatedDate;

        public List<NewsLanguage> NewsLanguaguesList { get; set; }

        public override NewsEntity CreateEntity()
        {
            return new NewsEntity
            {
                Id = Id,
                NewsType = NewsType,
                OrganizationId = OrganizationId
            };
        }
    }
}
