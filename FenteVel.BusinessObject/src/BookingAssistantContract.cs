/*
 * Wraps a booking-assistant-contract entity and pairs it with one related object, chosen by
 * constructor. The entity-plus-contract form fills Contract and leaves Person null, and the
 * entity-plus-person form fills Person and leaves Contract null.
 */
using DaldeZo.Library.Notify;
using FenteVel.Entities;
using FenteVel.BusinessObject.Validation;
using System.ComponentModel.DataAnnotations;
using DaldeZo.Library.File;

namespace FenteVel.BusinessObject
{
    public class BookingAssistantContract : BaseBusinessObject<BookingAssistantContractEntity>
    {
        public BookingAssistantContract() : base()
        {
        }

        public BookingAssistantContract(BookingAssistantContractEntity entity, ContractBase contract) : base(entity)
        {
            Contract = contract;
        }

        public BookingAssistantContract(BookingAssistantContractEntity entity, PersonBase person) : base(entity)
        {
            Person = person;
        }

        public ContractBase Contract { get; set; }
        public PersonBase Person { get; set; }
    }
}
