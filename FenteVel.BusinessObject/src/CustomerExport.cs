namespace FenteVel.BusinessObject
{
    using FenteVel.Entities;
    using DaldeZo.Library.Notify;
    using System;

    /// <summary>
    /// Export des clients.
    /// </summary>
    public class CustomerExport : BaseBusinessObject<CustomerExportEntity>
    {
        /// <summary>
        /// Site.
        /// </summary>
        private Guid siteId;

        /// <summary>
        /// Type d'export.
        /// </summary>
        private CustomerExportType type;

        /// <summary>
        /// Nombres de lignes.
        /// </summary>
        private int rows;

        /// <summary>
        /// Fichier des clients.
        /// </summary>
        private byte[] exportFile;

        /// <summary>
        /// Nom du fichier.
        /// </summary>
        private string fileName;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerExport"/> class.
        /// </summary>
        public CustomerExport() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerExport"/> class.
        /// </summary>
        /// <param name="entity">Entité des exports des clients.</param>
        public CustomerExport(CustomerExportEntity entity) : base(entity)
        {
            // The entity is read without a null check, so a null entity throws here.
            this.Id = entity.Id;
            this.SiteId = entity.SiteId;
            this.Type = entity.Type;
            this.Rows = entity.Rows;
            this.ExportFile = entity.ExportFile;
            this.FileName = entity.FileName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerExport"/> class.
        /// </summary>
        /// <param name="siteId">Site.</param>
        /// <param name="type">Type d'export.</param>
        /// <param name="rows">Nombre de lignes.</param>
        /// <param name="exportFile">Fichier des clients.</param>
        /// <param name="fileName">Nom du fichier.</param>
        public CustomerExport(Guid siteId, CustomerExportType type, int rows, byte[] exportFile, string fileName)
        {
            // This constructor leaves Id at Guid.Empty; it is only set through the property or the
            // entity constructor.
            this.SiteId = siteId;
            this.Type = type;
            this.Rows = rows;
            this.ExportFile = exportFile;
            this.FileName = fileName;
        }

        /// <summary>
        /// Identifiant.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Site.
        /// </summary>
        public Guid SiteId
        {
            get => this.siteId;
            // Set on the base object is used for every tracked field, so a change to SiteId
            // follows the base change handling.
            set => this.Set(ref this.siteId, value);
        }

        /// <summary>
        /// Type d'export.
        /// </summary>
        public CustomerExportType Type
        {
            get => this.type;
            set => this.Set(ref this.type, value);
        }

        /// <summary>
        /// Nombres de lignes.
        /// </summary>
        public int Rows
        {
            get => this.rows;
            set => this.Set(ref this.rows, value);
        }

        /// <summary>
        /// Fichier des clients
        /// </summary>
        public byte[] ExportFile
        {
            get => this.exportFile;
            // The array reference is stored as given, so later edits to that array show through
            // this object and CreateEntity.
            set => this.Set(ref this.exportFile, value);
        }

        /// <summary>
        /// Nom du fichier.
        /// </summary>
        public string FileName
        {
            get => this.fileName;
            set => this.Set(ref this.fileName, value);
        }

        /// <inheritdoc/>
        public override CustomerExportEntity CreateEntity()
        {
            // CreateEntity reads the backing fields directly, so the entity gets the same values
            // the properties return.
            return new CustomerExportEntity
            {
                Id = this.Id,
                SiteId = siteId,
                Type = type,
                Rows = rows,
                ExportFile = exportFile,
                FileName = fileName
            };
        }
    }
}
