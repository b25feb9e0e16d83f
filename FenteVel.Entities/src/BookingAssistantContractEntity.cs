/*
 * Join row linking one person to one contract; both keys are required and it has no Id of its own.
 */
using Apollon.Entities;
using System;

namespace FenteVel.Entities
{
    public class BookingAssistantContractEntity : BaseEntity
    {
        public Guid PersonId { get; set; }
        public PersonEntity Person { get; set; }
        public Guid ContractId { get; set; }
        public ContractEntity Contract { get; set; }
    }
}
