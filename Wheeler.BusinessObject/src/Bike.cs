using System.ComponentModel.DataAnnotations;
using DaldeZo.Library.Notify;
using Wheeler.BusinessObject.Resources;
using Wheeler.BusinessObject.Validation;
using Wheeler.Entities;

namespace Wheeler.BusinessObject
{
    /// <summary>
    /// Class Bike.
    /// Implements the <see cref="BaseBusinessObject{T}" />
    /// </summary>
    public class Bike : BaseBusinessObject<BikeEntity>
    {
        #region Members
        private bool electricBike;
        private short? chargingTime;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Bike" /> class.
        /// </summary>
        public Bike() : base()
        {
            // Each instance gets its own validator, and it is assigned before any property is set
            // so that it exists when the setters raise change notifications.
            ValidationService = new BikeValidation();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Bike" /> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public Bike(BikeEntity entity) : base(entity)
        {
            ValidationService = new BikeValidation();
            // Values go through the property setters rather than the fields, so loading an entity
            // raises change notifications just like editing would.
            ElectricBike = entity.ElectricBike;
            ChargingTime = entity.ChargingTime;
        }

        #region Properties
        /// <summary>
        /// Gets or sets a value indicating whether [electric bike].
        /// </summary>
        /// <value><c>true</c> if [electric bike]; otherwise, <c>false</c>.</value>
        [Display(Name = "ElectricBike_Display", ResourceType = typeof(BikeResource))]
        public bool ElectricBike
        {
            get => electricBike;
            // Set assigns through the ref and notifies listeners; writing the field directly would
            // skip the notification.
            set => this.Set(ref electricBike, value);
        }

        /// <summary>
        /// Gets or sets the charging time.
        /// </summary>
        /// <value>The charging time.</value>
        [Display(Name = "ChargingTime_Display", ResourceType = typeof(BikeResource))]
        public short? ChargingTime
        {
            get => chargingTime;
            set => this.Set(ref chargingTime, value);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Creates the entity.
        /// </summary>
        /// <returns>BikeEntity.</returns>
        public override BikeEntity CreateEntity()
        {
            // Dates are copied back unchanged, so a round trip from entity to object to entity
            // keeps the original audit dates.
            return new BikeEntity
            {
                ElectricBike = ElectricBike,
                ChargingTime = ChargingTime,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };
        }
        #endregion
    }
}
