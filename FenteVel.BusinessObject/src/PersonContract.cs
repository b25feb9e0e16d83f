/*
 * Link between a person and a contract with default and manager flags; each entity constructor
 * fills one side, Contract or Person, and leaves the other null.
 */
using FenteVel.Entities;

namespace FenteVel.BusinessObject
{
    public class PersonContract : BaseBusinessObject<PersonContractEntity>
    {
        public PersonContract() { }

        public PersonContract(PersonContractEntity entity, ContractBase contract) : base(entity)
        {
            IsDefault = entity.IsDefault;
            IsManager = entity.IsManager;
            Contract = contract;
        }
        public PersonContract(PersonContractEntity entity, PersonBase person) : base(entity)
        {
            IsDefault = entity.IsDefault;
            IsManager = entity.IsManager;
            Person = person;
        }

        /// <summary>
        /// Not read from the entity, so it is false until a caller sets it.
        /// </summary>
        public bool CanEdit { get; set; }
        public bool IsDefault { get; set; }
        public bool IsManager { get; set; }
        public ContractBase Contract { get; set; }
        public PersonBase Person { get; set; }
    }
}
