using FenteVel.BusinessObject.Resources.Tickets;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Notify;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// TicketCategory
    /// </summary>
    public class TicketCategory : BaseBusinessObject<TicketCategoryEntity>
    {
        /// <summary>
        /// Costruttore
        /// </summary>
        public TicketCategory()
        {
            ValidationService = new TicketCategoryValidation();
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="entity">Entity</param>
        public TicketCategory(TicketCategoryEntity entity)
            : base(entity)
        {
            // Name is not filled from the entity here; use the constructor that takes a title when
            // a name is needed.
            ValidationService = new TicketCategoryValidation();

            Id = entity.Id;
            Active = entity.Active;
            ParentId = entity.ParentId;
            // Permits tickets in this category for people without a subscribed contract.
            AllowTicketWOSubscriber = entity.AllowTicketWOSubscriber;
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <param name="title">Titolo categoria</param>
        public TicketCategory(TicketCategoryEntity entity, string title)
            : this(entity)
        {
            // This writes the backing field directly, so the NotifyObject setter is bypassed while
            // the object is being built.
            name = title;
        }

        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; set; }

        private string name;
        /// <summary>
        /// Nome
        /// </summary>
        [Display(Name = "Name_Display", ResourceType = typeof(TicketCategoryResource))]
        [Required(ErrorMessageResourceName = "Name_Required", ErrorMessageResourceType = typeof(TicketCategoryResource))]
        [StringLength(50, ErrorMessageResourceName = "Name_Length", ErrorMessageResourceType = typeof(TicketCategoryResource))]
        public string Name
        {
            get { return name; }
            set { this.NotifyObject(ref name, value); }
        }

        private bool active;
        /// <summary>
        /// Attivo
        /// </summary>
        [Display(Name = "Active_Display", ResourceType = typeof(TicketCategoryResource))]
        public bool Active
        {
            get { return active; }
            set { this.NotifyObject(ref active, value); }
        }

        /// <summary>
        /// Id categoria Parent
        /// </summary>
        public Guid? ParentId { get; set; }

        /// <summary>
        /// Nome categoria Parent
        /// </summary>
        public string ParentName { get; set; }

        private bool allowTicketWOSubscriber;
        /// <summary>
        /// Abilita apertura ticket senza aver sottoscritto un contratto
        /// </summary>
        [Display(Name = "AllowTicketWOSubscriber_Display", ResourceType = typeof(TicketCategoryResource))]
        public bool AllowTicketWOSubscriber
        {
            get { return allowTicketWOSubscriber; }
            set { this.NotifyObject(ref allowTicketWOSubscriber, value); }
        }

        /// <summary>
        /// Titolo categoria rispetto a tutta la gerarchia, per le sottocategorie include i titoli delle categorie padri separati dal carattere '#'
        /// </summary>
        public List<KeyValuePair<string, string>> ListTitle { get; set; }

        /// <summary>
        /// Crea Entity
        /// </summary>
        /// <returns>Entity</returns>
        public override TicketCategoryEntity CreateEntity()
        {
            // Name, ParentName and ListTitle are not part of the entity that is built here.
            TicketCategoryEntity result = new TicketCategoryEntity()
            {
                Id = Id,
                Active = Active,
                ParentId = ParentId,
                AllowTicketWOSubscriber = AllowTicketWOSubscriber
            };

            return result;
        }
    }
}
