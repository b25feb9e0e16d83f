/*
 * Holds the email and push texts of one communication in one language and converts them to
 * CommunicationLanguageEntity. Both entity constructors install CommunicationLanguageValidation,
 * and the three-argument form chains to the two-argument one before it attaches the parent
 * Communication. The Language setter keeps a private languageId in step with the chosen language.
 * CreateEntity writes that id rather than the Language object, so the language must be assigned
 * through the property for the returned entity to point at it.
 */
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    public class CommunicationLanguage : BaseBusinessObject<CommunicationLanguageEntity>
    {
        private string emailObject;
        private string emailContent;
        private string pushObject;
        private string pushContent;
        /// <summary>
        /// Copy of Language.Id that CreateEntity sends as LanguageId. It is the empty Guid until a
        /// non-null Language is set.
        /// </summary>
        private Guid languageId;
        private Language language;

        public CommunicationLanguage() : base()
        {
            ValidationService = new CommunicationLanguageValidation();
        }

        public CommunicationLanguage(CommunicationLanguageEntity entity, Language language) : base(entity)
        {
            ValidationService = new CommunicationLanguageValidation();

            Id = entity.Id;
            EmailObject = entity.EmailObject;
            EmailContent = entity.EmailContent;
            PushObject = entity.PushObject;
            PushContent = entity.PushContent;
            // Language is taken from the argument, not from the entity, and setting it here is
            // what fills languageId.
            Language = language;
        }
        
        public CommunicationLanguage(CommunicationLanguageEntity entity, Language language, Communication communication) : this(entity, language)
        {
            Communication = communication;
        }

        public Guid Id { get; set; }

        /// <summary>
        /// Objeto de email
        /// </summary>
        [Display(Name = "Object_Display", ResourceType = typeof(Resources.Communications.CommunicationResource))]
        [StringLength(255, ErrorMessageResourceName = "Object_Length", ErrorMessageResourceType = typeof(Resources.Communications.CommunicationResource))]
        public string EmailObject
        {
            get
            {
                return emailObject;
            }
            set
            {
                // The email subject is capped at 255 characters, while the push subject is capped
                // at 100 and the push body at 400. The email body has no length limit.
                this.Set(ref emailObject, value, nameof(EmailObject));
            }
        }

        /// <summary>
        /// Conteúdo do email
        /// </summary>
        [Display(Name = "Content_Display", ResourceType = typeof(Resources.Communications.CommunicationResource))]
        public string EmailContent
        {
            get
            {
                return emailContent;
            }
            set
            {
                this.Set(ref emailContent, value, nameof(EmailContent));
            }
        }

        /// <summary>
        /// Objeto da notificação push
        /// </summary>
        [Display(Name = "Object_Display", ResourceType = typeof(Resources.Communications.CommunicationResource))]
        [StringLength(100, ErrorMessageResourceName = "Object_Length", ErrorMessageResourceType = typeof(Resources.Communications.CommunicationResource))]
        public string PushObject
        {
            get
            {
                return pushObject;
            }
            set
            {
                this.Set(ref pushObject, value, nameof(PushObject));
            }
        }

        /// <summary>
        /// Conteúod da notificação push
        /// </summary>
        [Display(Name = "Content_Display", ResourceType = typeof(Resources.Communications.CommunicationResource))]
        [StringLength(400, ErrorMessageResourceName = "Content_Length", ErrorMessageResourceType = typeof(Resources.Communications.CommunicationResource))]
        public string PushContent
        {
            get
            {
                return pushContent;
            }
            set
            {
                this.Set(ref pushContent, value, nameof(PushContent));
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
                // Set reports whether it changed the field, and languageId is recomputed only when
                // it did. A null language resets it to the empty Guid. For example, assigning a
                // language with Id X stores X, and assigning null afterwards stores Guid.Empty.
                if (this.Set(ref language, value, nameof(Language)))
                {
                    languageId = value == null ? default(Guid) : value.Id;
                }
            }
        }

        /// <summary>
        /// The parent communication is kept for navigation only; CreateEntity does not copy it.
        /// </summary>
        public Communication Communication { get; set; }
        
        /// <summary>
        /// Cria uma entidade para atualizar os dados
        /// </summary>
        /// <returns></returns>
        public override CommunicationLanguageEntity CreateEntity()
        {
            // LanguageId is read from the cached field, so it reflects the last language that Set
            // accepted.
            return new CommunicationLanguageEntity()
            {
                Id = Id,
                EmailObject = EmailObject,
                EmailContent = EmailContent,
                PushObject = PushObject,
                PushContent = PushContent,
                LanguageId = languageId
            };
        }
    }
}
