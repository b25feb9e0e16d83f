/*
 * Maps a DeleteDataEntity to and from an object with Customer, Done and Error values, each written
 * through this.Set.
 */
using Apollon.Entities;
using DaldeZo.Library.Notify;

namespace Apollon.BusinessObject
{
    public class DeleteData : BaseBusinessObject<DeleteDataEntity>
    {
        private short customer;
        private bool done;
        private bool error;

        /// <summary>
        /// Unlike the booking objects, neither constructor sets ValidationService, so it stays null
        /// unless assigned.
        /// </summary>
        public DeleteData()
        {

        }

        public DeleteData(DeleteDataEntity entity) : base(entity)
        {
            Customer = entity.Customer;
            Done = entity.Done;
            Error = entity.Error;
        }

        public short Customer { get => customer; set => this.Set(ref customer, value); }
        public bool Done { get => done; set => this.Set(ref done, value); }
        public bool Error { get => error; set => this.Set(ref error, value); }

        /// <summary>
        /// Copies only the three values; CreatedDate and UpdatedDate, read in by the base
        /// constructor, are not passed to the new entity.
        /// </summary>
        public override DeleteDataEntity CreateEntity()
        {
            return new DeleteDataEntity()
            {
                Customer = Customer,
                Done = Done,
                Error = Error
            };
        }
    }
}
