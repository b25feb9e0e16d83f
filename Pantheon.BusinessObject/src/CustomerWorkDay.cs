/*
 * Holds one weekday's opening hours for a customer and converts between the entity's TimeSpan
 * times and DateTime values whose date part carries nothing. The entity constructor copies the
 * day, both times and the customer in, and CreateEntity writes them back with the customer key and
 * the created and updated dates. The customer key is kept in step by the Customer setter rather
 * than read at save time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using DaldeZo.Library.Notify;
using Pantheon.BusinessObject.Resources;
using Pantheon.BusinessObject.Validation;
using Pantheon.Entities;

namespace Pantheon.BusinessObject
{
    /// <summary>
    /// Opening hours for one weekday of a customer.
    /// </summary>
    public class CustomerWorkDay : BaseBusinessObject<CustomerWorkDayEntity>
    {
        /// <summary>
        /// Mirrors Customer.Id, holds 0 when no customer is set, and is the CustomerId that
        /// CreateEntity writes.
        /// </summary>
        private short customerId;
        private Customer customer;
        private DayOfWeek day;
        private DateTime timeStart;
        private DateTime timeStop;

        public CustomerWorkDay()
        {
            ValidationService = new CustomerWorkDayValidation();
        }

        /// <summary>
        /// The same ValidationService is set on this path as in the parameterless constructor.
        /// </summary>
        public CustomerWorkDay(CustomerWorkDayEntity entity, Customer customer)
            : base(entity)
        {
            ValidationService = new CustomerWorkDayValidation();
            Day = entity.Day;
            // DateTime holds only a time of day here: the date is pinned to 1/1/0001 and seconds
            // are dropped, e.g. 08:30:45 becomes 0001-01-01 08:30:00.
            TimeStart = new DateTime(1, 1, 1, entity.TimeStart.Hours, entity.TimeStart.Minutes, 0);
            TimeStop = new DateTime(1, 1, 1, entity.TimeStop.Hours, entity.TimeStop.Minutes, 0);
            // Going through the property rather than the field also fills customerId from the
            // given customer.
            Customer = customer;
        }

        public Customer Customer
        {
            get { return customer; }
            set
            {
                // The key is refreshed only when Set returns true.
                if (Set(ref customer, value))
                {
                    this.customerId = value != null ? value.Id : (short)0;
                }
            }
        }
        [Display(Name = "Day_Display", ResourceType = typeof(CustomerWorkDayResource))]
        public DayOfWeek Day
        {
            get { return day; }
            set { Set(ref day, value); }
        }
        [Display(Name = "TimeStart_Display", ResourceType = typeof(CustomerWorkDayResource))]
        public DateTime TimeStart
        {
            get { return timeStart; }
            set { Set(ref timeStart, value); }
        }
        [Display(Name = "TimeStop_Display", ResourceType = typeof(CustomerWorkDayResource))]
        public DateTime TimeStop
        {
            get { return timeStop; }
            set { Set(ref timeStop, value); }
        }
        public override CustomerWorkDayEntity CreateEntity()
        {
            CustomerWorkDayEntity entity = new CustomerWorkDayEntity
            {
                CustomerId = this.customerId,
                Day = Day,
                TimeStart = new TimeSpan(TimeStart.Hour, TimeStart.Minute, 0),
                TimeStop = new TimeSpan(TimeStop.Hour, TimeStop.Minute, 0)
            };
            // These come from the base object's state, not from the initializer.
            entity.CreatedDate = CreatedDate;
            entity.UpdatedDate = UpdatedDate;
            return entity;
        }
    }
}
