namespace Apollon.Entities
{
    using TalraLor.Entities;
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Housing type of a vehicle from a given date.
    /// </summary>
    public class VehicleHousingTypeHistoryEntity : BaseEntity
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Vehicle registration Id
        /// </summary>
        public int RegistrationId { get; set; }
        /// <summary>
        /// date
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// Housing type code
        /// </summary>
        public HousingTypeEntityEnum HousingType { get; set; }
    }
}
