/*
 * Wraps an EcoDrivingTipEntity as a business object whose name, active state, type and assignment
 * setters pass through the base Set helper. It also carries an optional list of per-language tip
 * texts and a display content string. The entity constructor copies the scalar fields and keeps
 * the language list only when it holds at least one item. CreateEntity writes back only Id, Name,
 * IsActive, Type and Assignment, so the language list and ContentDisplay are not part of the
 * entity it builds.
 */
namespace FenteVel.BusinessObject
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using FenteVel.BusinessObject.Resources.EcoDrivingTips;
    using FenteVel.BusinessObject.Validation;
    using FenteVel.Entities;
    using DaldeZo.Library.Notify;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Le Eco_Drive_Tip
    /// </summary>
    public class EcoDrivingTip : BaseBusinessObject<EcoDrivingTipEntity>
    {
        /// <summary> Constructor</summary>
        public EcoDrivingTip() : base()
        {
            // Both constructors attach an EcoDrivingTipValidation, whichever way the tip is
            // created.
            ValidationService = new EcoDrivingTipValidation();
        }

        /// <summary>
        /// Constructor that initialize EcoDrivingTip
        /// </summary>
        /// <param name="entity">EcoDrivingTip entities</param>
        /// <param name="ecoDrivingTipLanguagesList">EcoDrivingTipLanguage entities</param>
        public EcoDrivingTip(EcoDrivingTipEntity entity, List<EcoDrivingTipLanguage> ecoDrivingTipLanguagesList = null) : base(entity)
        {
            ValidationService = new EcoDrivingTipValidation();

            // Id is a plain auto-property and is assigned directly. The fields that follow go
            // through their Set-based setters.
            Id = entity.Id;
            Name = entity.Name;
            IsActive = entity.IsActive;
            Type = entity.Type;
            Assignment = entity.Assignment;
            // A null or empty list leaves EcoDrivingTipLanguaguesList null. Code reading it must
            // handle null even when the tip was loaded with an empty list rather than none.
            if (ecoDrivingTipLanguagesList != null && ecoDrivingTipLanguagesList.Any())
            {
                EcoDrivingTipLanguaguesList = ecoDrivingTipLanguagesList;
            }
        }

        /// <inheritdoc/>
        public Guid Id { get; set; }

        /// <summary> Eco driving's name </summary>
        private string name;
        /// <inheritdoc/>
        [Display(Name = nameof(EcoDrivingTipResource.EcoDrivingName_Display), ResourceType = typeof(EcoDrivingTipResource))]
        public string Name
        {
            get => name;
            set => this.Set(ref name, value);
        }

        /// <summary>Eco driving's state</summary>
        private bool isActive;
        /// <inheritdoc/>
        [Display(Name = nameof(EcoDrivingTipResource.EcoDrivingIsActive_Display), ResourceType = typeof(EcoDrivingTipResource))]
        public bool IsActive
        {
            get => isActive;
            set => this.Set(ref isActive, value);
        }

        /// <summary>Eco driving's type</summary>
        private EcoDrivingType type;
        /// <inheritdoc/>
        [Display(Name = nameof(EcoDrivingTipResource.EcoDrivingType_Display), ResourceType = typeof(EcoDrivingTipResource))]
        public EcoDrivingType Type
        {
            get => type;
            set => this.Set(ref type, value);
        }

        /// <summary>Eco driving's Assignment</summary>
        private Assignment assignment;
        /// <inheritdoc/>
        [Display(Name = nameof(EcoDrivingTipResource.EcoDrivingAssignment_Display), ResourceType = typeof(EcoDrivingTipResource))]
        public Assignment Assignment
        {
            get => assignment;
            set => this.Set(ref assignment, value);
        }

        /// <summary> List de tips </summary>
        public List<EcoDrivingTipLanguage> EcoDrivingTipLanguaguesList { get; set; }

        /// <summary>Eco-conseil</summary>
        private string contentDisplay;
        /// <inheritdoc/>
        public string ContentDisplay
        {
            // Neither constructor sets ContentDisplay and CreateEntity does not copy it, so it
            // holds only what a caller assigns.
            get => contentDisplay;
            set => this.Set(ref contentDisplay, value);
        }

        /// <inheritdoc/>
        public override EcoDrivingTipEntity CreateEntity()
        {
            // A tip built with the parameterless constructor keeps Id at Guid.Empty here unless a
            // caller assigns one.
            return new EcoDrivingTipEntity
            {
                Id = Id,
                Name = this.Name,
                IsActive = this.IsActive,
                Type = this.Type,
                Assignment = this.Assignment,
            };
        }
    }
}
