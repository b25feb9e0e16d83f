/*
 * Link between a vehicle and a contract, each referenced by key and by navigation.
 */
using System;

namespace FenteVel.Entities
{
    public class VehicleContractEntity : BaseEntity
    {
        public Guid VehicleId { get; set; }

        public VehicleEntity Vehicle { get; set; }

        public Guid ContractId { get; set; }

        public ContractEntity Contract { get; set; }
    }
}
