/*
 * Wraps a booking-assistant-subscriber entity together with the subscribing person. The entity
 * constructor fills only Subscriber, so Assistant stays null until a caller assigns it.
 */
using FenteVel.Entities;
using FenteVel.BusinessObject.Validation;
using System.ComponentModel.DataAnnotations;
using DaldeZo.Library.Notify;

namespace FenteVel.BusinessObject
{
    public class BookingAssistantSubscriber : BaseBusinessObject<BookingAssistantSubscriberEntity>
    {
        public BookingAssistantSubscriber() : base()
        {

        }

        public BookingAssistantSubscriber(BookingAssistantSubscriberEntity entity, Person subscriber) : base(entity)
        {
            this.Subscriber = subscriber;
        }

        public Person Assistant { get; set; }
        public Person Subscriber { get; set; }
    }
}
