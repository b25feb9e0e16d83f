/*
 * Holds per-language subscriber and administrator header and footer texts and converts them to
 * CommunicationParameterLanguageEntity. As in CommunicationLanguage, the Language setter keeps a
 * private languageId in step with the chosen language, and CreateEntity writes that id rather than
 * the object. Neither constructor assigns a ValidationService, and the returned entity carries no
 * Id.
 */
using System;
using FenteVel.Entities;
using DaldeZo.Library.Notify;
using FenteVel.BusinessObject.Validation;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    public class CommunicationParameterLanguage : BaseBusinessObject<CommunicationParameterLanguageEntity>
    {
        private string subscriberHeader;
        private string subscriberFooter;
        private string administratorHeader;
        private string administratorFooter;
        /// <summary>
        /// Updated only from the Language setter. It stays the empty Guid when the object is built
        /// with the parameterless constructor and no language is assigned.
        /// </summary>
        private Guid languageId;
        private Language language;

        public CommunicationParameterLanguage() : base()
        {
            
        }

        public CommunicationParameterLanguage(CommunicationParameterLanguageEntity entity, Language language) : base(entity)
        {
            // Each text is assigned through its property, so the value passes through Set, the
            // same path a later edit takes.
            SubscriberHeader = entity.SubscriberHeader;
            SubscriberFooter = entity.SubscriberFooter;
            AdministratorHeader = entity.AdministratorHeader;
            AdministratorFooter = entity.AdministratorFooter;
            // Assigned last and through the property, which is what fills languageId for
            // CreateEntity.
            Language = language;
        }

        [Display(Name = "SubscriberHeader_Display", ResourceType = typeof(Resources.Communications.CommunicationResource))]
        public string SubscriberHeader
        {
            get
            {
                return subscriberHeader;
            }
            set
            {
                this.Set(ref subscriberHeader, value, nameof(SubscriberHeader));
            }
        }

        [Display(Name = "SubscriberFooter_Display", ResourceType = typeof(Resources.Communications.CommunicationResource))]
        public string SubscriberFooter
        {
            get
            {
                return subscriberFooter;
            }
            set
            {
                this.Set(ref subscriberFooter, value, nameof(SubscriberFooter));
            }
        }

        [Display(Name = "AdministratorHeader_Display", ResourceType = typeof(Resources.Communications.CommunicationResource))]
        public string AdministratorHeader
        {
            get
            {
                return administratorHeader;
            }
            set
            {
                this.Set(ref administratorHeader, value, nameof(AdministratorHeader));
            }
        }

        [Display(Name = "AdministratorFooter_Display", ResourceType = typeof(Resources.Communications.CommunicationResource))]
        public string AdministratorFooter
        {
            get
            {
                return administratorFooter;
            }
            set
            {
                this.Set(ref administratorFooter, value, nameof(AdministratorFooter));
            }
        }

        public Language Language
        {
            get
            {
                return language;
            }
            set
            {
                // languageId changes only when Set reports a change. A null language gives the
                // empty Guid, and any other language gives its Id.
                if (this.Set(ref language, value, nameof(Language)))
                {
                    languageId = value == null ? default(Guid) : value.Id;
                }
            }
        }

        /// <summary>
        /// Cria uma entidade para atualizar os dados
        /// </summary>
        /// <returns></returns>
        public override CommunicationParameterLanguageEntity CreateEntity()
        {
            // The four texts are copied as they are; the Language object itself is not copied,
            // only its cached id.
            return new CommunicationParameterLanguageEntity()
            {
                SubscriberHeader = SubscriberHeader,
                SubscriberFooter = SubscriberFooter,
                AdministratorHeader = AdministratorHeader,
                AdministratorFooter = AdministratorFooter,
                LanguageId = languageId
            };
        }
    }
}
