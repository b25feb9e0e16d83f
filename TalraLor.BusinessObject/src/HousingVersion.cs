/*
 * Wraps a HousingVersionEntity as an editable business object that raises change notifications.
 * The entity constructor copies each stored column into the matching property, and CreateEntity
 * copies them back into a new entity. The housing type travels the other way as a full HousingType
 * object, but only its Id goes back out, through the cached housingTypeId. Validation rules come
 * from HousingVersionValidation, which the parameterless constructor assigns, so every
 * construction path gets it.
 */
using TalraLor.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;
using TalraLor.BusinessObject.Validation;
using TalraLor.BusinessObject.Resources.Housing;

namespace TalraLor.BusinessObject
{
    /// <summary>
    /// Classe métier représentant une version logicielle de boitier.
    /// </summary>
    /// <remarks>Date de création : 01/06/2021.</remarks>
    public class HousingVersion : BaseBusinessObject<HousingVersionEntity>
    {
        #region Attributes
        /// <summary>
        /// Backing fields for the properties whose setters go through Set. Id, FileSize and
        /// PublicationDate are auto-properties, so they have no field here and do not go through
        /// Set.
        /// </summary>
        private HousingVersionEntityStatus status;
        private byte[] file;
        private bool multiMessageEnabled;
        private bool messageWithoutWhatsNewEnabled;
        private bool bluetoothEnabled;
        private short versionA;
        private short versionB;
        private short versionC;
        private short versionD;
        private string changelog;
        /// <summary>
        /// Not exposed. It is written only by the HousingType setter, and CreateEntity reads it
        /// instead of HousingType.Id. For example, if no HousingType is ever assigned, this stays
        /// at its default and the entity gets HousingTypeId 0.
        /// </summary>
        private short housingTypeId;
        private HousingType housingType;
        #endregion

        #region Constructor
        /// <inheritdoc/>
        public HousingVersion() : base()
        {
            // The entity constructor chains here through this(), so the validation service exists
            // before any property is assigned.
            ValidationService = new HousingVersionValidation();
        }

        /// <summary>
        /// Constructeur.
        /// </summary>
        /// <param name="entity">Entité version logicielle de boitier.</param>
        /// <param name="housingType">The housing type.</param>
        /// <remarks>Date de création : 01/06/2021.</remarks>
        public HousingVersion(HousingVersionEntity entity, HousingType housingType) : this()
        {
            Id = entity.Id;
            // These assignments go through the notifying setters, so they run the same Set path as
            // a later edit would.
            Status = entity.Status;
            File = entity.File;
            MultiMessageEnabled = entity.MultiMessageEnabled;
            MessageWithoutWhatsNewEnabled = entity.MessageWithoutWhatsNewEnabled;
            BluetoothEnabled = entity.BluetoothEnabled;
            // FileSize is copied as stored rather than computed from File.Length, so the two
            // values are independent of each other.
            FileSize = entity.FileSize;
            Changelog = entity.Changelog;
            PublicationDate = entity.PublicationDate;
            // The entity's own HousingTypeId is not read. The cached id comes only from this
            // object. Passing null leaves housingTypeId at 0, which is what CreateEntity then
            // writes.
            HousingType = housingType;
            VersionA = entity.VersionA;
            VersionB = entity.VersionB;
            VersionC = entity.VersionC;
            VersionD = entity.VersionD;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Identifiant de la version logicielle de boitier.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Statut de la version logicielle de boitier.
        /// </summary>
        [Display(Name = "Status_Display", ResourceType = typeof(HousingVersionResource))]
        public HousingVersionEntityStatus Status
        {
            get {  return status; }
            set { this.Set(ref status, value, nameof(Status)); }
        }

        /// <summary>
        /// Chaîne de caractère représentant le statut.
        /// </summary>
        public string StatusDisplay
        {
            // Returns the enum member name through ToString, not the localized Display resource. A
            // numeric value that matches no member prints as its number.
            get { return Status.ToString(); }
        }

        /// <summary>
        /// Fichier de la version logicielle du boitier.
        /// </summary>
        [Display(Name = "File_Display", ResourceType = typeof(HousingVersionResource))]
        public byte[] File
        {
            get { return file; }
            set { this.Set(ref file, value, nameof(File)); }
        }

        /// <summary>
        /// The file size.
        /// </summary>
        [Display(Name = "Size_Display", ResourceType = typeof(HousingVersionResource))]
        public int FileSize { get; set; }

        /// <summary>
        /// Activation du multi-messages.
        /// </summary>
        [Display(Name = "MultiMessageEnabled_Display", ResourceType = typeof(HousingVersionResource))]
        public bool MultiMessageEnabled
        {
            get { return multiMessageEnabled; }
            set { this.Set(ref multiMessageEnabled, value, nameof(MultiMessageEnabled)); }
        }

        /// <summary>
        /// Activation des messages sans le WhatNews.
        /// </summary>
        [Display(Name = "MessageWithoutWhatsNewEnabled_Display", ResourceType = typeof(HousingVersionResource))]
        public bool MessageWithoutWhatsNewEnabled
        {
            get { return messageWithoutWhatsNewEnabled; }
            set { this.Set(ref messageWithoutWhatsNewEnabled, value, nameof(MessageWithoutWhatsNewEnabled)); }
        }

        /// <summary>
        /// Activation du bluetooth.
        /// </summary>
        [Display(Name = "BluetoothEnabled_Display", ResourceType = typeof(HousingVersionResource))]
        public bool BluetoothEnabled
        {
            get { return bluetoothEnabled; }
            set { this.Set(ref bluetoothEnabled, value, nameof(BluetoothEnabled)); }
        }

        /// <summary>
        /// The version A.
        /// </summary>
        [Range(0, Int16.MaxValue, ErrorMessageResourceName = "Version_Length", ErrorMessageResourceType = typeof(HousingVersionResource))]
        [Display(Name = "VersionA_Display", ResourceType = typeof(HousingVersionResource))]
        public short VersionA
        {
            // Each version part is a short, and the Range attribute on it declares 0 through
            // Int16.MaxValue (32767) as valid, so a negative part is out of range. VersionB,
            // VersionC and VersionD carry the same rule.
            get { return versionA; }
            set { this.Set(ref versionA, value, nameof(VersionA)); }
        }

        /// <summary>
        /// The version B.
        /// </summary>
        [Range(0, Int16.MaxValue, ErrorMessageResourceName = "Version_Length", ErrorMessageResourceType = typeof(HousingVersionResource))]
        [Display(Name = "VersionB_Display", ResourceType = typeof(HousingVersionResource))]
        public short VersionB
        {
            get { return versionB; }
            set { this.Set(ref versionB, value, nameof(VersionB)); }
        }

        /// <summary>
        /// The version C.
        /// </summary>
        [Range(0, Int16.MaxValue, ErrorMessageResourceName = "Version_Length", ErrorMessageResourceType = typeof(HousingVersionResource))]
        [Display(Name = "VersionC_Display", ResourceType = typeof(HousingVersionResource))]
        public short VersionC
        {
            get { return versionC; }
            set { this.Set(ref versionC, value, nameof(VersionC)); }
        }

        /// <summary>
        /// The version D.
        /// </summary>
        [Range(0, Int16.MaxValue, ErrorMessageResourceName = "Version_Length", ErrorMessageResourceType = typeof(HousingVersionResource))]
        [Display(Name = "VersionD_Display", ResourceType = typeof(HousingVersionResource))]
        public short VersionD
        {
            get { return versionD; }
            set { this.Set(ref versionD, value, nameof(VersionD)); }
        }

        /// <summary>
        /// The version.
        /// </summary>
        [Display(Name = "FullVersion_Display", ResourceType = typeof(HousingVersionResource))]
        public string Version
        {
            get
            {
                return $"{VersionA}.{VersionB}.{VersionC}.{VersionD}";
            }
        }

        /// <summary>
        /// Liste des changement de version.
        /// </summary>
        [Display(Name = "Changelog_Display", ResourceType = typeof(HousingVersionResource))]
        [StringLength(500, ErrorMessageResourceName = "Changelog_Length", ErrorMessageResourceType = typeof(HousingVersionResource))]
        public string Changelog
        {
            get { return changelog; }
            // The StringLength attribute caps the changelog at 500 characters. A null changelog
            // passes straight through to CreateEntity.
            set { this.Set(ref changelog, value, nameof(Changelog)); }
        }

        /// <summary>
        /// Date de mise à disposition de la version logicielle de boitier.
        /// </summary>
        [Display(Name = "PublicationDate_Display", ResourceType = typeof(HousingVersionResource))]
        public DateTime PublicationDate { get; set; }

        /// <summary>
        /// The housing type.
        /// </summary>
        [Display(Name = "HousingType_Display", ResourceType = typeof(HousingTypeResource))]
        public HousingType HousingType
        {
            get { return housingType; }
            set
            {
                // The cached id is refreshed only when Set returns true. Assigning a value that
                // Set does not treat as a change leaves housingTypeId as it was.
                if (this.Set(ref housingType, value, nameof(HousingType)))
                {
                    // The cached id follows the assigned object. A HousingType with Id 3 gives
                    // housingTypeId 3, and null gives 0. A later change to that object's Id is not
                    // picked up unless HousingType is assigned again.
                    housingTypeId = value == null ? (short)0 : value.Id;
                }
            }
        }
        #endregion

        #region Methods
        /// <inheritdoc/>
        public override HousingVersionEntity CreateEntity()
        {
            // Builds a new entity from the current property values. HousingTypeId comes from the
            // cached field, so it reflects the HousingType object as it was when last assigned.
            return new HousingVersionEntity()
            {
                Id = Id,
                Status = Status,
                File = File,
                FileSize = FileSize,
                MultiMessageEnabled = MultiMessageEnabled,
                MessageWithoutWhatsNewEnabled = MessageWithoutWhatsNewEnabled,
                BluetoothEnabled = BluetoothEnabled,
                VersionA = VersionA,
                VersionB = VersionB,
                VersionC = VersionC,
                VersionD = VersionD,
                Changelog = Changelog,
                PublicationDate = PublicationDate,
                HousingTypeId = housingTypeId,
            };
        }
        #endregion
    }
}
