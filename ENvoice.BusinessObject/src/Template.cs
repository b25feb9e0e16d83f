using ENvoice.BusinessObject.Resources;
using ENvoice.BusinessObject.Validation;
using ENvoice.Entities;
using DaldeZo.Library.Notify;
using System.ComponentModel.DataAnnotations;

namespace ENvoice.BusinessObject
{
    /// <summary>
    /// Invoice template that holds the template file content together with its name, file name and
    /// invoice type.
    /// </summary>
    public class Template : BaseBusinessObject<TemplateEntity>
    {

        #region Protected Attributes

        #endregion

        #region Private Attibutes

        private string name;
        private string fileName;
        private InvoiceTypeEnum type;
        private byte[] file;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Template"/> class.
        /// </summary>
        public Template()
        {
            ValidationService = new TemplateValidation();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Template"/> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public Template(TemplateEntity entity) : this()
        {
            Id = entity.Id;
            Name = entity.Name;
            FileName = entity.FileName;
            Type = entity.Type;
            // The byte array reference is assigned directly, so the entity and the template share
            // the same array.
            File = entity.File;
        }

        #endregion

        #region Methods

        #endregion

        #region Public Attributes

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [Required(ErrorMessageResourceName = "Name_Required", ErrorMessageResourceType = typeof(TemplateResource))]
        [MaxLength(250, ErrorMessageResourceName = "Name_Length", ErrorMessageResourceType = typeof(TemplateResource))]
        [Display(Name = "Name_Display", ResourceType = typeof(TemplateResource))]
        public string Name
        {
            get { return name; }
            set { NotifyObjectExpression.Set(this, ref name, value, nameof(Name)); }
        }

        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>
        /// The name of the file.
        /// </value>
        [Required(ErrorMessageResourceName = "Name_Required", ErrorMessageResourceType = typeof(TemplateResource))]
        [MaxLength(250, ErrorMessageResourceName = "Name_Length", ErrorMessageResourceType = typeof(TemplateResource))]
        [Display(Name = "FileName_Display", ResourceType = typeof(TemplateResource))]
        public string FileName
        {
            // FileName reuses the Name_Required and Name_Length messages, so its errors read the
            // same as those for Name.
            get { return fileName; }
            set { NotifyObjectExpression.Set(this, ref fileName, value, nameof(FileName)); }
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        [Required(ErrorMessageResourceName = "Type_Required", ErrorMessageResourceType = typeof(TemplateResource))]
        [Display(Name = "Type_Display", ResourceType = typeof(TemplateResource))]
        public InvoiceTypeEnum Type
        {
            // Type is a value type, so Required can never fail for it; any enum value, including
            // 0, passes.
            get { return type; }
            set { NotifyObjectExpression.Set(this, ref type, value, nameof(Type)); }
        }

        /// <summary>
        /// Gets or sets the file.
        /// </summary>
        /// <value>
        /// The file.
        /// </value>
        [Required(ErrorMessageResourceName = "File_Required", ErrorMessageResourceType = typeof(TemplateResource))]
        [Display(Name = "File_Display", ResourceType = typeof(TemplateResource))]
        public byte[] File
        {
            get { return file; }
            // The Set helper's equality check on an array compares references, so changing bytes
            // inside the same array raises no notification.
            set { NotifyObjectExpression.Set(this, ref file, value, nameof(File)); }
        }

        #endregion

        #region Virtual Methods

        #region BaseBusinessObject Methods

        /// <summary>
        /// Creates the entity.
        /// </summary>
        /// <returns></returns>
        public override TemplateEntity CreateEntity()
        {
            // File is passed by reference into the entity, not copied.
            return new TemplateEntity()
            {
                Id = Id,
                Name = Name,
                FileName = FileName,
                Type = Type,
                File = File
            };
        }

        #endregion BaseBusinessObject Methods

        #endregion Virtual Methods
    }
}
