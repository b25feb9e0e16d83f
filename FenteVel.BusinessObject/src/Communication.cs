/*
 * Represents a configurable communication: its type, sending type, activation flag, description
 * and category, plus its per-language texts. Both entity constructors install
 * CommunicationValidation, and the three-argument form chains to the two-argument one so it does
 * the same before it attaches the language list. Property setters go through Set, and the Display
 * properties turn the stored values into localized names from CommunicationResource. CreateEntity
 * writes back only the scalar fields, so the category, the language list and the tag dictionaries
 * never reach the entity it returns.
 */
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using FenteVel.Entities.Attributes;
using DaldeZo.Library.EnumTranslation;
using DaldeZo.Library.Notify;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    public class Communication : BaseBusinessObject<CommunicationEntity>
    {
        private CommunicationType communicationType;
        private bool isActivated;
        private SendingType sendingType;
        private string description;

        public Communication() : base()
        {
            // Validation is installed even when no entity is given, so a new object carries the
            // same validator as a loaded one.
            ValidationService = new CommunicationValidation();
        }

        public Communication(CommunicationEntity entity, CommunicationCategory category) : base(entity)
        {
            ValidationService = new CommunicationValidation();

            // Values are assigned through the properties, so each one goes through Set just as a
            // later edit would.
            Id = entity.Id;
            CommunicationType = entity.CommunicationType;
            IsActivated = entity.IsActivated;
            SendingType = entity.SendingType;
            Description = entity.Description;
            // Category is a plain auto-property taken from the argument, not from the entity.
            Category = category;
        }

        public Communication(CommunicationEntity entity, CommunicationCategory category, List<CommunicationLanguage> communicationLanguageList) : this(entity, category)
        {
            CommunicationLanguageList = communicationLanguageList;
        }

        public Guid Id { get; set; }

        [Display(Name = "CommunicationType_Display", ResourceType = typeof(Resources.Communications.CommunicationResource))]
        public CommunicationType CommunicationType
        {
            get
            {
                return communicationType;
            }
            set
            {
                this.Set(ref communicationType, value, nameof(CommunicationType));
            }
        }

        public string CommunicationTypeDisplay
        {
            get
            {
                // Computed on every read from the current CommunicationType, so it follows later
                // changes without being stored.
                return CommunicationType.GetDisplayName(typeof(Resources.Communications.CommunicationResource));
            }
        }

        [Display(Name = "IsActivated_Display", ResourceType = typeof(Resources.Communications.CommunicationResource))]
        public bool IsActivated
        {
            get
            {
                return isActivated;
            }
            set
            {
                this.Set(ref isActivated, value, nameof(IsActivated));
            }
        }

        [Display(Name = "SendingType_Display", ResourceType = typeof(Resources.Communications.CommunicationResource))]
        public SendingType SendingType
        {
            get
            {
                return sendingType;
            }
            set
            {
                this.Set(ref sendingType, value, nameof(SendingType));
            }
        }

        public string SendingTypeDisplay
        {
            get
            {
                return SendingType.GetDisplayName(typeof(Resources.Communications.CommunicationResource));
            }
        }

        [Display(Name = "CommunicationCategory_Display", ResourceType = typeof(Resources.Communications.CommunicationResource))]
        public CommunicationCategory Category { get; set; }

        public string CategoryDisplay
        {
            get
            {
                return Category.GetDisplayName(typeof(Resources.Communications.CommunicationResource));
            }
        }

        /// <summary>
        /// Limited to 200 characters, with the error text taken from the Description_Length
        /// resource.
        /// </summary>
        [Display(Name = "Description_Display", ResourceType = typeof(Resources.Communications.CommunicationResource))]
        [StringLength(200, ErrorMessageResourceName = "Description_Length", ErrorMessageResourceType = typeof(Resources.Communications.CommunicationResource))]
        [UnsanitizedData]
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                this.Set(ref description, value, nameof(Description));
            }
        }

        public List<CommunicationLanguage> CommunicationLanguageList { get; set; }
        /// <summary>
        /// Both dictionaries are keyed by CommunicationTag. No constructor fills them, so they are
        /// null until a caller assigns them.
        /// </summary>
        public Dictionary<CommunicationTag, KeyValuePair<string, string>> DictionaryCommunicationTag { get; set; }
        public Dictionary<CommunicationTag, KeyValuePair<bool, string>> DictionaryCommunicationTagTooltip { get; set; }

        /// <summary>
        /// Cria uma entidade para atualizar os dados
        /// </summary>
        /// <returns></returns>
        public override CommunicationEntity CreateEntity()
        {
            // Category, CommunicationLanguageList and the tag dictionaries are left out, so the
            // returned entity carries only the communication's own scalar values.
            return new CommunicationEntity()
            {
                Id = Id,
                CommunicationType = CommunicationType,
                IsActivated = IsActivated,
                SendingType = SendingType,
                Description = Description
            };
        }
    }
}
