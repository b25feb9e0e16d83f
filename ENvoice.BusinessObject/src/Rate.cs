/*
 * Rate carries one pricing rate for a customer and a model: a validity period starting at
 * StartDate with an optional EndDate, plus day-hourly, night-hourly, additional-hourly, kilometric
 * and additional-kilometric prices. It is built from a RateEntity together with an already loaded
 * Model object, and CreateEntity maps it back to a RateEntity. Each property except Id raises
 * change notification through NotifyObjectExpression.Set. The full Model object is kept on the
 * business object, but only its Id goes into the entity. The Model setter keeps a private modelId
 * in step with it. Validation comes from the data annotations on the properties and from the
 * RateValidation instance installed at construction.
 */
using ENvoice.BusinessObject.Resources;
using ENvoice.BusinessObject.Validation;
using ENvoice.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace ENvoice.BusinessObject
{
    public class Rate : BaseBusinessObject<RateEntity>
    {
        #region Private Attibutes

        private Int16 customerId;
        /// <summary>
        /// Holds the full Model object for callers. It never goes into the entity directly; only
        /// its Id is copied, through modelId.
        /// </summary>
        private Model model;
        /// <summary>
        /// Cached Id of the current Model, and the value CreateEntity writes as ModelId. Only the
        /// Model setter assigns it, so the entity's own ModelId is never read back.
        /// </summary>
        private Int32 modelId;
        private DateTime startDate;
        private DateTime? endDate;
        private Decimal dayHourlyPrice;
        private Decimal nightHourlyPrice;
        private Decimal additionalHourlyPrice;
        private Decimal kilometricPrice;
        private Decimal additionalKilometricPrice;


        #endregion

        #region Constructor

        /// <summary>
        /// The entity constructor chains here, so every instance, however created, gets a
        /// RateValidation as its ValidationService.
        /// </summary>
        public Rate()
        {
            ValidationService = new RateValidation();
        }

        /// <summary>
        /// Copies the entity through the public setters, so each value passes through
        /// NotifyObjectExpression.Set. Id is the exception: it is a plain auto-property with no
        /// notification.
        /// </summary>
        public Rate(RateEntity entity, Model model) : this()
        {
            this.Id = entity.Id;
            this.CustomerId = entity.CustomerId;
            // The model is taken from the argument rather than from the entity, and setting it
            // fills modelId. If null is passed, modelId stays 0, and CreateEntity then writes
            // ModelId 0 whatever entity.ModelId held.
            this.Model = model;
            this.StartDate = entity.StartDate;
            this.EndDate = entity.EndDate;
            this.DayHourlyPrice = entity.DayHourlyPrice;
            this.NightHourlyPrice = entity.NightHourlyPrice;
            this.KilometricPrice = entity.KilometricPrice;
            AdditionalKilometricPrice = entity.AdditionalKilometricPrice;
            this.AdditionalHourlyPrice = entity.AdditionalHourlyPrice;
        }

        #endregion

        #region Methods

        #endregion

        #region Public Attributes

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        public Int32 Id { get; set; }

        /// <summary>
        /// Gets or sets the customer id.
        /// </summary>
        /// <value>
        /// The customer id.
        /// </value>
        public Int16 CustomerId
        {
            get { return customerId; }
            set { NotifyObjectExpression.Set(this, ref customerId, value, nameof(CustomerId)); }
        }

        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        /// <value>
        /// The model.
        /// </value>
        public Model Model
        {
            get { return model; }
            set
            {
                // modelId is refreshed only when Set reports a change. Reassigning the same Model
                // leaves the cached Id alone.
                if (NotifyObjectExpression.Set(this, ref model, value, nameof(Model)))
                {
                    // A null model maps to Id 0. For example, setting Model back to null after a
                    // model with Id 7 makes CreateEntity emit ModelId 0.
                    modelId = value != null ? value.Id : 0;
                }
            }
        }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>
        /// The start date.
        /// </value>
        [Required(ErrorMessageResourceName = nameof(RateResource.StartDate_Required), ErrorMessageResourceType = typeof(RateResource))]
        [Display(Name = nameof(RateResource.StartDate_Display), ResourceType = typeof(RateResource))]
        public DateTime StartDate
        {
            get { return startDate; }
            set { NotifyObjectExpression.Set(this, ref startDate, value, nameof(StartDate)); }
        }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        [Display(Name = nameof(RateResource.EndDate_Display), ResourceType = typeof(RateResource))]
        public DateTime? EndDate
        {
            get { return endDate; }
            set { NotifyObjectExpression.Set(this, ref endDate, value, nameof(EndDate)); }
        }

        /// <summary>
        /// Gets or sets the day hourly price.
        /// </summary>
        [Required(ErrorMessageResourceName = nameof(RateResource.DayHourlyPrice_Required), ErrorMessageResourceType = typeof(RateResource))]
        [Range(0d, 7.922816251426434E+28, ErrorMessageResourceName = nameof(RateResource.Price_Range), ErrorMessageResourceType = typeof(RateResource))]
        [Display(Name = "DayHourlyPrice", ResourceType = typeof(RateResource))]
        public Decimal DayHourlyPrice
        {
            get { return dayHourlyPrice; }
            set { NotifyObjectExpression.Set(this, ref dayHourlyPrice, value, nameof(DayHourlyPrice)); }
        }

        /// <summary>
        /// Gets or sets the night hourly price.
        /// </summary>
        /// <value>
        /// The night hourly price.
        /// </value>
        [Required(ErrorMessageResourceName = nameof(RateResource.NightHourlyPrice_Required), ErrorMessageResourceType = typeof(RateResource))]
        [Range(0d, 7.922816251426434E+28, ErrorMessageResourceName = nameof(RateResource.Price_Range), ErrorMessageResourceType = typeof(RateResource))]
        [Display(Name = nameof(RateResource.NightHourlyPrice), ResourceType = typeof(RateResource))]
        public Decimal NightHourlyPrice
        {
            get { return nightHourlyPrice; }
            set { NotifyObjectExpression.Set(this, ref nightHourlyPrice, value, nameof(NightHourlyPrice)); }
        }

        /// <summary>
        /// Gets or sets the additional hourly price.
        /// </summary>
        /// <value>
        /// The additional hourly price.
        /// </value>
        [Required(ErrorMessageResourceName = nameof(RateResource.AdditionalHourlyPrice_Required), ErrorMessageResourceType = typeof(RateResource))]
        [Range(0d, 7.922816251426434E+28, ErrorMessageResourceName = nameof(RateResource.Price_Range), ErrorMessageResourceType = typeof(RateResource))]
        [Display(Name = nameof(RateResource.AdditionalHourlyPrice), ResourceType = typeof(RateResource))]
        public Decimal AdditionalHourlyPrice
        {
            get { return additionalHourlyPrice; }
            set { NotifyObjectExpression.Set(this, ref additionalHourlyPrice, value, nameof(AdditionalHourlyPrice)); }
        }

        /// <summary>
        /// Gets or sets the kilometric price.
        /// </summary>
        /// <value>
        /// The kilometric price.
        /// </value>
        [Required(ErrorMessageResourceName = nameof(RateResource.KilometricHourlyPrice_Required), ErrorMessageResourceType = typeof(RateResource))]
        [Range(0d, 7.922816251426434E+28, ErrorMessageResourceName = nameof(RateResource.Price_Range), ErrorMessageResourceType = typeof(RateResource))]
        [Display(Name = nameof(RateResource.KilometricPrice), ResourceType = typeof(RateResource))]
        public Decimal KilometricPrice
        {
            get { return kilometricPrice; }
            set { NotifyObjectExpression.Set(this, ref kilometricPrice, value, nameof(KilometricPrice)); }
        }

        /// <summary>
        /// The Range upper bound 7.922816251426434E+28 is decimal.MaxValue written as a double, so
        /// in practice only a negative price fails the range check. The Required error here reuses
        /// the AdditionalHourlyPrice_Required resource name.
        /// </summary>
        [Required(ErrorMessageResourceName = nameof(RateResource.AdditionalHourlyPrice_Required), ErrorMessageResourceType = typeof(RateResource))]
        [Range(0d, 7.922816251426434E+28, ErrorMessageResourceName = nameof(RateResource.Price_Range), ErrorMessageResourceType = typeof(RateResource))]
        [Display(Name = nameof(RateResource.AdditionalKilometricPrice), ResourceType = typeof(RateResource))]
        public Decimal AdditionalKilometricPrice
        {
            get { return additionalKilometricPrice; }
            set { NotifyObjectExpression.Set(this, ref additionalKilometricPrice, value, nameof(AdditionalKilometricPrice)); }
        }

        #endregion

        #region Virtual Methods

        #region BaseBusinessObject Methods


        /// <summary>
        /// Creates the entity.
        /// </summary>
        /// <returns></returns>
        public override RateEntity CreateEntity()
        {
            // Builds a new entity from the current values. ModelId comes from the cached modelId
            // rather than from Model, so it reflects the last Model assigned through the setter.
            return new RateEntity()
            {
                Id = this.Id,
                CustomerId = this.CustomerId,
                ModelId = modelId,
                StartDate = this.StartDate,
                EndDate = this.EndDate,
                DayHourlyPrice = this.DayHourlyPrice,
                NightHourlyPrice = this.NightHourlyPrice,
                KilometricPrice = this.KilometricPrice,
                AdditionalKilometricPrice = AdditionalKilometricPrice,
                AdditionalHourlyPrice = this.AdditionalHourlyPrice
            };

        }

        #endregion BaseBusinessObject Methods

        #endregion Virtual Methods
    }
}
