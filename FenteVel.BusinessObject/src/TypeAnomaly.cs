/*
 * Wraps a stored anomaly type entity as a bindable business object with localised display helpers.
 * The entity constructor copies seven stored fields, and CreateEntity writes the same seven back.
 * The longer constructor adds a title and description chosen by the caller, which the entity does
 * not carry.
 */
using FenteVel.BusinessObject.Resources.TypeAnomalies;
using DaldeZo.Library.Notify;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DaldeZo.Library.EnumTranslation;
using Wheeler.BusinessObject.Resources;
using Wheeler.Entities;

namespace FenteVel.BusinessObject
{
    public class TypeAnomaly : BaseBusinessObject<TypeAnomalyEntity>
    {
        private bool active;

        private VehicleModelType vehicleModelType;
        private TypeAnomalyLocalization typeAnomalyLocalization;

        public TypeAnomaly() : base()
        {
            // Each constructor installs its own TypeAnomalyValidation instance as the validation
            // service.
            ValidationService = new TypeAnomalyValidation();
        }

        public TypeAnomaly(TypeAnomalyEntity entity) : base(entity)
        {
            ValidationService = new TypeAnomalyValidation();
            Id = entity.Id;
            Active = entity.Active;
            VehicleModelType = entity.VehicleModelType;
            TypeAnomalyLocalization = entity.TypeAnomalyLocalization;
            IsEditable = entity.IsEditable;
            // Still copied in and out, so an existing stored value survives a load and save round
            // trip.
            AnomalyShortName = entity.AnomalyShortName;
            TypeAnomalyImage = entity.TypeAnomalyImage;
        }

        public TypeAnomaly(TypeAnomalyEntity entity, string currentTitle, string currentDescription)
            : this(entity)
        {
            this.CurrentTitle = currentTitle;
            this.CurrentDescription = currentDescription;
        }

        public Guid Id { get; set; }

        [Display(Name = nameof(TypeAnomalyResource.Title_Display), ResourceType = typeof(TypeAnomalyResource))]
        public string CurrentTitle { get; set; }

        [Display(Name = nameof(TypeAnomalyResource.Description_Display), ResourceType = typeof(TypeAnomalyResource))]
        public string CurrentDescription { get; set; }

        [Display(Name = nameof(TypeAnomalyResource.Active_Display), ResourceType = typeof(TypeAnomalyResource))]
        public bool Active
        {
            get => active;
            // Active, VehicleModelType and TypeAnomalyLocalization go through Set, while
            // IsEditable, the image and the texts are plain auto-properties.
            set => this.Set(ref active, value);
        }

        [Display(Name = nameof(VehicleModelResource.VehicleModelType_Display), ResourceType = typeof(VehicleModelResource))]
        public VehicleModelType VehicleModelType
        {
            get => vehicleModelType;
            set => this.Set(ref vehicleModelType, value);
        }

        public TypeAnomalyLocalization TypeAnomalyLocalization
        {
            get => typeAnomalyLocalization;
            set => this.Set(ref typeAnomalyLocalization, value);
        }

        public bool IsEditable { get; set; }

        [Obsolete("Not used anymore, use TypeAnomalyImage instead, we do not want to stock picture name inside TypeAnomalies")]
        public string AnomalyShortName { get; set; }

        public TypeAnomalyImage? TypeAnomalyImage { get; set; }

        /// <summary>
        /// Null when no image is set; otherwise it is the enum value's display name looked up in
        /// TypeAnomalyResource.
        /// </summary>
        public string TypeAnomalyImageDisplay => TypeAnomalyImage?.GetDisplayName(typeof(TypeAnomalyResource));

        [Display(Name = nameof(VehicleModelResource.VehicleModelType_Display), ResourceType = typeof(VehicleModelResource))]
        public string VehicleModelTypeDisplay => VehicleModelType.GetDisplayName(typeof(VehicleModelResource));

        /// <summary>
        /// Not filled by any constructor nor stored in the entity; callers set it as they need.
        /// </summary>
        public List<KeyValuePair<string, string>> ListTitle { get; set; }

        public override TypeAnomalyEntity CreateEntity()
        {
            return new TypeAnomalyEntity
            {
                Id = Id,
                Active = Active,
                VehicleModelType = VehicleModelType,
                TypeAnomalyLocalization = TypeAnomalyLocalization,
                IsEditable = IsEditable,
                AnomalyShortName = AnomalyShortName,
                TypeAnomalyImage = TypeAnomalyImage
            };
        }
    }
}
