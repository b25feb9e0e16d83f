using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DaldeZo.Library.Notify;
using Wheeler.BusinessObject.Resources;
using Wheeler.BusinessObject.Validation;
using Wheeler.Entities;

namespace Wheeler.BusinessObject
{
    /// <summary>
    /// Class Brand.
    /// Implements the <see cref="BaseBusinessObject{T}" />
    /// </summary>
    /// <seealso cref="BaseBusinessObject{T}" />
    public class Brand : BaseBusinessObject<BrandEntity>
    {
        #region Members
        private string name;
        private byte[] picture;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Brand"/> class.
        /// </summary>
        public Brand() : base()
        {
            // The list starts out empty rather than null, so a new brand can be enumerated or
            // added to without a null check.
            ValidationService = new BrandValidation();
            ListVehicleModelType = new List<VehicleModelType>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Brand" /> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="listVehicleModelType">The list vehicle model type.</param>
        public Brand(BrandEntity entity, List<VehicleModelType> listVehicleModelType) : base(entity)
        {
            ValidationService = new BrandValidation();
            // Id is a plain auto-property with no notification, so changes to it are not reported
            // to listeners.
            Id = entity.Id;
            Name = entity.Name;
            Picture = entity.Picture;
            // The caller's list is kept by reference, not copied, so later changes to it show up
            // here.
            ListVehicleModelType = listVehicleModelType;
        }

        #region Properties
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        public short Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [Display(Name = "Name_Display", ResourceType = typeof(BrandResource))]
        [Required(ErrorMessageResourceName = "Name_Required", ErrorMessageResourceType = typeof(BrandResource))]
        [StringLength(100, ErrorMessageResourceName = "Name_Length", ErrorMessageResourceType = typeof(BrandResource))]
        public string Name
        {
            get => name;
            set => this.Set(ref name, value);
        }

        /// <summary>
        /// Gets or sets the picture.
        /// </summary>
        /// <value>The picture.</value>
        [Display(Name = "Picture_Display", ResourceType = typeof(BrandResource))]
        public byte[] Picture 
        { 
            get => picture;
            // Set compares the array reference, not its bytes, so changing the contents of the
            // same array raises no notification.
            set => this.Set(ref picture, value); 
        }

        /// <summary>
        /// Gets or sets the name of the picture.
        /// </summary>
        /// <value>The name of the picture.</value>
        public string PictureName { get; set; }

        /// <summary>
        /// Gets or sets the list vehicle model type.
        /// </summary>
        /// <value>The list vehicle model type.</value>
        [Display(Name = "VehicleModelType_Display", ResourceType = typeof(VehicleModelResource))]
        public List<VehicleModelType> ListVehicleModelType { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Creates the entity.
        /// </summary>
        /// <returns>BrandEntity.</returns>
        public override BrandEntity CreateEntity()
        {
            // ListVehicleModelType and PictureName are not part of the entity; they have to be
            // persisted separately.
            return new BrandEntity
            {
                Id = Id,
                Name = Name,
                Picture = Picture,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
        public override string ToString()
        {
            // Only the name is shown, so two brands with the same name look identical in logs and
            // lists.
            return "Name=" + Name;
        }
        #endregion
    }
}
