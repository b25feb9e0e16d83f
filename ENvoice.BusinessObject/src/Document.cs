using ENvoice.BusinessObject.Resources;
using ENvoice.BusinessObject.Validation;
using ENvoice.Entities;
using DaldeZo.Library.Notify;
using System.ComponentModel.DataAnnotations;

namespace ENvoice.BusinessObject
{
    /// <summary>
    /// Represents a document in the ENVOICE system.
    /// </summary>
    public class Document : BaseBusinessObject<DocumentEntity>
    {
        private string fileName;
        private int templateId;
        private Template template;
        private byte[] file;

        /// <summary>
        /// Initializes a new instance of the <see cref="Document"/> class.
        /// </summary>
        public Document()
        {
            // Only the parameterless constructor and InitializeValidationService set validation;
            // instances built from an entity need the latter before validating.
            ValidationService = new DocumentValidation();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Document"/> class with the specified entity and template.
        /// </summary>
        /// <param name="entity">The document entity.</param>
        /// <param name="template">The template associated with the document.</param>
        public Document(DocumentEntity entity, Template template)
        {
            Id = entity.Id;
            FileName = entity.FileName;
            // The array reference is kept as is, so changes to the entity's bytes are seen here
            // too.
            File = entity.File;
            TemplateId = entity.TemplateId;
            // Assigned after TemplateId, so when a template is given its Id overwrites the
            // entity's TemplateId; passing null resets it to 0.
            Template = template;
        }

        /// <summary>
        /// Gets or sets the ID of the document.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the ID of the template associated with the document.
        /// </summary>
        public int TemplateId { get => templateId; set => this.Set(ref templateId, value); }

        /// <summary>
        /// Gets or sets the template associated with the document.
        /// </summary>
        [Display(Name = nameof(DocumentResource.Template_Display), ResourceType = typeof(DocumentResource))]
        public Template Template
        {
            get
            {
                return template;
            }
            set
            {
                if (this.Set(ref template, value))
                {
                    // Writes the field directly, so TemplateId raises no change notification when
                    // the template changes.
                    templateId = value?.Id ?? 0;
                }
            }
        }

        /// <summary>
        /// Gets or sets the file name of the document.
        /// </summary>
        [Display(Name = nameof(DocumentResource.FileName_Display), ResourceType = typeof(DocumentResource))]
        public string FileName { get => fileName; set => this.Set(ref fileName, value); }

        /// <summary>
        /// Gets or sets the file content of the document.
        /// </summary>
        [Display(Name = nameof(DocumentResource.File_Display), ResourceType = typeof(DocumentResource))]
        public byte[] File { get => file; set => this.Set(ref file, value); }

        /// <summary>
        /// Creates a new instance of the <see cref="DocumentEntity"/> class based on the current document.
        /// </summary>
        /// <returns>A new instance of the <see cref="DocumentEntity"/> class.</returns>
        public override DocumentEntity CreateEntity()
        {
            return new DocumentEntity
            {
                Id = Id,
                FileName = FileName,
                File = File,
                TemplateId = TemplateId,
            };
        }

        /// <summary>
        /// Initializes the validation service for the document.
        /// </summary>
        public void InitializeValidationService()
        {
            ValidationService = new DocumentValidation();
        }
    }
}
