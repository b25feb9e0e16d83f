/*
 * Dated history row for a vehicle registration. It holds nullable active, out-of-fleet and
 * restricted-contract flags, optional source and target locations, an optional contract and a
 * deletion flag.
 */
namespace Apollon.Entities
{
    using System;

    public class HistoryTmpEntity : BaseEntity
    {
        public int Id { get; set; }
        public int RegistrationId { get; set; }
        public DateTime Date { get; set; }
        public bool? IsActive { get; set; }
        public int? FromLormevexLocationId { get; set; }
        public int? ToLormevexLocationId { get; set; }
        public bool? IsOutOfFleet { get; set; }
        public bool StatusToDelete { get; set; }
        public bool? IsRestrictedContract { get; set; }
        public Guid? ContractId { get; set; }
    }
}
