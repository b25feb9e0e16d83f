using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Person contract
    /// </summary>
    public class PersonContractEntity : BaseEntity
    {
        /// <summary>
        /// Person unique identifier
        /// </summary>
        public Guid PersonId { get; set; }

        /// <summary>
        /// Person linked to the entity
        /// </summary>
        public PersonEntity Person { get; set; }

        /// <summary>
        /// Contract unique identifier
        /// </summary>
        public Guid ContractId { get; set; }

        /// <summary>
        /// Contract linked to the entity
        /// </summary>
        public ContractEntity Contract { get; set; }

        /// <summary>
        /// Is set by default instead of others
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// Is the manager of the contract
        /// </summary>
        public bool IsManager { get; set; }
    }
}
