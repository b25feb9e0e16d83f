using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Rate type
    /// </summary>
    public class RateTypeEntity : BaseEntity
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Active
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Maximum mileage of the package
        /// </summary>
        public int? KilometerPackage { get; set; }

        /// <summary>
        /// When true, the rate type can only be used from administration.
        /// </summary>
        public bool AdministrationOnly { get; set; }

        /// <summary>
        /// Rank of precedence of the rate type
        /// </summary>
        public int Rank { get; set; }

        /// <summary>
        /// Contract package unique identifier
        /// </summary>
        public Guid ContractPackageId { get; set; }

        /// <summary>
        /// Contract package linked to the entity
        /// </summary>
        public ContractPackageEntity ContractPackage { get; set; }

        /// <summary>
        /// Integer model identifier, not a Guid key.
        /// </summary>
        public int ModelId { get; set; }
    }
}
