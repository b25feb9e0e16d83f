using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DaldeZo.Library.Notify;
using Wheeler.BusinessObject.Resources;
using Wheeler.BusinessObject.Validation;
using Wheeler.Entities;

namespace Wheeler.BusinessObject
{
    /// <summary>
    /// Class File.
    /// Implements the <see cref="BaseBusinessObject{T}" />
    /// </summary>
    /// <seealso cref="BaseBusinessObject{T}" />
    public class File : BaseBusinessObject<FileEntity>
    {
        #region Members
        private string name;
        private byte[] content;
        private string features;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="File"/> class.
        /// </summary>
        public File() : base()
        {
            // As in the other types, the validator is created before anything else on the object
            // is set.
            ValidationService = new FileValidation();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="File" /> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public File(FileEntity entity) : base(entity)
        {
            ValidationService = new FileValidation();
            Id = entity.Id;
            Name = entity.Name;
            // The byte array is shared with the entity rather than copied, so changing it in place
            // affects both.
            Content = entity.Content;
            Features = entity.Features;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="File" /> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="listVehicleId">The list vehicle identifier.</param>
        public File(FileEntity entity, List<int> listVehicleId): this(entity)
        {
            // ListVehicleId stays null when the single-argument constructor is used, so callers
            // must allow for null.
            ListVehicleId = listVehicleId;
        }

        #region Properties
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [Display(Name = "Name_Display", ResourceType = typeof(FileResource))]
        [Required(ErrorMessageResourceName = "Name_Required", ErrorMessageResourceType = typeof(FileResource))]
        [StringLength(255, ErrorMessageResourceName = "Name_Length", ErrorMessageResourceType = typeof(FileResource))]
        public string Name
        {
            get => name;
            set => this.Set(ref name, value);
        }

        /// <summary>
        /// Gets or sets the content.
        /// </summary>
        /// <value>The content.</value>
        [Display(Name = "Content_Display", ResourceType = typeof(FileResource))]
        public byte[] Content 
        { 
            get => content;
            // Reassigning the same array, even after changing its bytes, counts as no change and
            // raises no notification.
            set => this.Set(ref content, value); 
        }

        /// <summary>
        /// Gets or sets the features.
        /// </summary>
        /// <value>The features.</value>
        [Display(Name = "Features_Display", ResourceType = typeof(FileResource))]
        [StringLength(500, ErrorMessageResourceName = "Features_Length", ErrorMessageResourceType = typeof(FileResource))]
        public string Features 
        { 
            get => features;
            set => this.Set(ref features, value); 
        }

        /// <summary>
        /// Gets or sets the list vehicle identifier.
        /// </summary>
        /// <value>The list vehicle identifier.</value>
        public List<int> ListVehicleId { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Creates the entity.
        /// </summary>
        /// <returns>FileEntity.</returns>
        public override FileEntity CreateEntity()
        {
            // ListVehicleId is not part of FileEntity; the links to vehicles have to be stored
            // separately.
            return new FileEntity
            {
                Id = Id,
                Content = Content,
                Name = Name,
                Features = Features,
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
            // Content is left out of the string so that large files do not end up in logs.
            return "Name=" + Name;
        }
        #endregion
    }
}
