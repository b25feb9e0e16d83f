/*
 * Holds notification settings whose only value written back is Sender, which
 * CommunicationParameterValidation and the Required, StringLength and EmailAddress attributes
 * check. Per-language header and footer texts hang off LanguageList and CurrentParameterLanguage.
 * CreateEntity copies only the sender, so those texts are never written into the entity it
 * returns.
 */
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Notify;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    public class CommunicationParameter : BaseBusinessObject<CommunicationParameterEntity>
    {
        private string sender;

        public CommunicationParameter() : base()
        {
            // The validator is installed in both constructors, so an object built empty for a new
            // record carries the same validator as one loaded from an entity.
            ValidationService = new CommunicationParameterValidation();
        }

        public CommunicationParameter(CommunicationParameterEntity entity) : base(entity)
        {
            ValidationService = new CommunicationParameterValidation();

            Sender = entity.Sender;
        }

        /// <summary>
        /// Email de envio das notificações
        /// </summary>
        [Display(Name = "Sender_Display", ResourceType = typeof(Resources.Communications.CommunicationResource))]
        [Required(ErrorMessageResourceName = "Sender_Required", ErrorMessageResourceType = typeof(Resources.Communications.CommunicationResource))]
        [StringLength(200, ErrorMessageResourceName = "Sender_Length", ErrorMessageResourceType = typeof(Resources.Communications.CommunicationResource))]
        [EmailAddress(ErrorMessageResourceName = "Sender_Format", ErrorMessageResourceType = typeof(Resources.Communications.CommunicationResource))]
        public string Sender
        {
            get
            {
                return sender;
            }
            set
            {
                this.Set(ref sender, value, nameof(Sender));
            }
        }

        public List<CommunicationParameterLanguage> LanguageList { get; set; }
        public CommunicationParameterLanguage CurrentParameterLanguage {get; set;}
  
        /// <summary>
        /// Cria uma entidade para atualizar os dados
        /// </summary>
        /// <returns></returns>
        public override CommunicationParameterEntity CreateEntity()
        {
            // Reads the private sender field directly, and no Id is set on the returned entity.
            return new CommunicationParameterEntity()
            {
                Sender = sender
            };
        }
    }
}
