using TalraLor.BusinessObject.Resources.Housing;
using TalraLor.BusinessObject.Validation;
using TalraLor.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace TalraLor.BusinessObject
{
    /// <summary>
    /// Classe métier représentant une association entre une version de boitier et un group de housing.
    /// </summary>
    /// <remarks>Date de création : 01/06/2021.</remarks>
    public class HousingVersionHousingGroup : NotifyObject
    {
        #region Attributes
        /// <summary>
        /// Ids are derived from the navigation properties and exist only so CreateEntity can emit
        /// foreign keys.
        /// </summary>
        private int housingVersionId;
        private HousingVersion housingVersion;
        private short housingGroupId;
        private HousingGroup housingGroup;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructeur.
        /// </summary>
        public HousingVersionHousingGroup() : base() { }

        /// <summary>
        /// Constructeur.
        /// </summary>
        /// <param name="entity">Entité d'association.</param>
        /// <param name="housingVersion">Version logicielle du boitier.</param>
        /// <param name="housingGroup">Groupe de housings.</param>
        /// <remarks>Date de création : 01/06/2021.</remarks>
        public HousingVersionHousingGroup(HousingVersionHousingGroupEntity entity, HousingVersion housingVersion, HousingGroup housingGroup) : this()
        {
            // Ids come from the passed objects, not from the entity, so a mismatched version or
            // group decides what CreateEntity writes.
            this.HousingVersion = housingVersion;
            this.HousingGroup = housingGroup;
            AssociationDate = entity.AssociationDate;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Date de l'association entre versions logicielle de boitier et groupe.
        /// </summary>
        [Display(Name = "AssociationDate_Display", ResourceType = typeof(HousingVersionHousingGroupResource))]
        public DateTime AssociationDate { get; set; }

        /// <summary>
        /// Version logicielle du boitier.
        /// </summary>
        [Display(Name = "FullVersion_Display", ResourceType = typeof(HousingVersionResource))]
        public HousingVersion HousingVersion
        {
            get { return housingVersion; }
            set 
            {
                if (this.Set(ref housingVersion, value, nameof(HousingVersion)))
                {
                    // A null version gives id 0; the id is captured when the value is assigned, so
                    // a version saved later keeps the old id here.
                    housingVersionId = value == null ? 0 : value.Id;
                }
            }
        }

        /// <summary>
        /// Groupe de housings.
        /// </summary>
        [Display(Name = "HousingGroup_Display", ResourceType = typeof(HousingGroupResource))]
        public HousingGroup HousingGroup
        {
            get { return housingGroup; }
            set 
            {
                if (this.Set(ref housingGroup, value, nameof(HousingGroup)))
                {
                    // A null group gives id 0, and the cast keeps the short type of
                    // housingGroupId.
                    housingGroupId = value == null ? (short)0 : value.Id;
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Crée l'entité correspondant à l'association.
        /// </summary>
        public HousingVersionHousingGroupEntity CreateEntity()
        {
            // No identifier of its own is written; the association is identified by the two
            // foreign keys and the date.
            return new HousingVersionHousingGroupEntity()
            {
                AssociationDate = AssociationDate,
                HousingGroupId = housingGroupId,
                HousingVersionId = housingVersionId,
            };
        }
        #endregion
    }
}
