/*
 * Gathers everything a communication send may need into one object: the CommunicationType plus
 * whichever person, vehicle, booking, invoice, contract or other records the event concerns. Each
 * constructor fills a different subset, and any property a constructor does not touch stays null,
 * so a reader of this object gets null for anything the chosen constructor did not set.
 * Constructors that take a booking or a recurrence read its Parking, RateType and Vehicle, so
 * those arguments must not be null.
 */
using FenteVel.BusinessObject.Account;
using FenteVel.BusinessObject.Conversation;
using FenteVel.Entities;
using ENvoice.Entities;
using Pantheon.BusinessObject;
using System;
using System.Collections.Generic;
using System.Linq;
using LORMEVEXBusinessObject = LORMEVEX.BusinessObject;

namespace FenteVel.BusinessObject
{
    public class CommunicationSendParameter
    {
        //Construtor que auxiliará na geração de conversas comuns (Subscritor --> administrador financeiro e administrador --> administrador financeiro que será sempre o admin main)
        public CommunicationSendParameter(CommunicationType type, Person person)
        {
            // Base for the person-based constructors. The vehicle-based constructors set Type
            // without a Person, which leaves Person null.
            this.Type = type;
            this.Person = person;
        }

        //Construtor para eventos relacionados a contas
        public CommunicationSendParameter(CommunicationType type, Person person, Register register) :this(type, person)
        {
            this.Register = register;
        }

        //Construtor para notificações push
        public CommunicationSendParameter(CommunicationType type, Person person, List<string> listTokenPush) : this(type, person)
        {
            ListTokenPush = listTokenPush;
        }

        //Construtor para reservas
        public CommunicationSendParameter(CommunicationType type, Person person, Booking booking) : this(type, person)
        {
            this.Booking = booking;
            this.Parking = booking.Parking;
            this.RateType = booking.RateType;
            this.Vehicle = booking.Vehicle;
            // Picks the first invoice whose Data.Type is Main. If the booking has no invoice list,
            // or none of type Main, Invoice is null.
            this.Invoice = booking.Invoices?.FirstOrDefault(obj => obj.Data.Type == InvoiceTypeEnum.Main);
            // Among the booking constructors, only this one copies the Contract; the
            // AtypicalDetection and TerritoryControl variants leave it null.
            this.Contract = booking.Contract;
        }

        //Construtor para multas
        public CommunicationSendParameter(CommunicationType type, Person person, Ticket ticket) : this(type, person)
        {
            this.Ticket = ticket;
        }
        public CommunicationSendParameter(CommunicationType type, Vehicle vehicle)
        {
            this.Type = type;
            this.Vehicle = vehicle;
        }
        public CommunicationSendParameter(CommunicationType type, Vehicle vehicle, Parking parking)
        {
            this.Type = type;
            this.Vehicle = vehicle;
            this.Parking = parking;
        }

        public CommunicationSendParameter(CommunicationType type, Vehicle vehicle, Parking parking, Anomaly anomaly) : this (type, vehicle, parking)
        {
            this.Anomaly = anomaly;
        }

        /// <summary>
        /// Booking is stored as given, but unlike the person-based booking constructors nothing is
        /// read from it, so Parking and Vehicle come from the explicit arguments.
        /// </summary>
        public CommunicationSendParameter(CommunicationType type, Vehicle vehicle, Parking parking, Booking booking) : this(type, vehicle, parking)
        {
            this.Booking = booking;
        }

        public CommunicationSendParameter(CommunicationType type, Person person, Booking booking, AtypicalDetection atypicalDetection ) : this(type, person)
        {
            this.Booking = booking;
            // Uses the same main-invoice lookup as the plain booking constructor.
            this.Invoice = booking.Invoices?.FirstOrDefault(obj => obj.Data.Type == InvoiceTypeEnum.Main);
            this.Parking = booking.Parking;
            this.RateType = booking.RateType;
            this.Vehicle = booking.Vehicle;
            this.AtypicalDetection = atypicalDetection;
        }

        //Construtor que auxiliará para faturas e recibos
        public CommunicationSendParameter(CommunicationType type, Person person, Invoice invoice) : this(type, person)
        {
            this.Invoice = invoice;
        }

        public CommunicationSendParameter(CommunicationType type, Person person, Booking booking, TerritoryControl territoryControl) : this(type, person)
        {
            this.Booking = booking;
            this.Parking = booking.Parking;
            this.RateType = booking.RateType;
            this.Vehicle = booking.Vehicle;
            // No invoice lookup is done here, so Invoice stays null.
            this.TerritoryControl = territoryControl;
        }

        public CommunicationSendParameter(CommunicationType type, Vehicle vehicle, TerritoryControl territoryControl) : this(type, vehicle)
        {
            this.Vehicle = vehicle;
            this.TerritoryControl = territoryControl;
        }

        public CommunicationSendParameter(CommunicationType type, Recurrence recurrence)
        {
            this.Type = type;
            // Person, Parking, RateType and Vehicle are all taken from the recurrence, so this
            // case has no separate person argument.
            this.Person = recurrence.Person;
            this.Parking = recurrence.Parking;
            this.RateType = recurrence.RateType;
            this.Vehicle = recurrence.Vehicle;
            this.Recurrence = recurrence;
        }

        public CommunicationSendParameter(CommunicationType type, Person person, Contract contract)
        {
            // Does not chain to the person constructor but sets the same Type and Person directly
            // before adding the contract.
            Type = type;
            this.Person = person;
            this.Contract = contract;
        }

        public CommunicationType Type { get; set; }
        public Person Person { get; set; }
        /// <summary>
        /// No constructor sets Passenger, AdministratorLanguage, Conversation, ReassignedBooking,
        /// RateCategory, Customer, Destination or MobileStore; callers assign them afterwards when
        /// the communication type needs them.
        /// </summary>
        public Passenger Passenger { get; set; }
        public Register Register { get; set; }
        public List<string> ListTokenPush { get; set; }
        public Booking Booking { get; set; }
        public Parking Parking { get; set; }
        public RateType RateType { get; set; }
        public Vehicle Vehicle { get; set; }
        public Ticket Ticket { get; set; }
        public Anomaly Anomaly { get; set; }
        public Language AdministratorLanguage { get; set; }
        public Conversation.Conversation Conversation { get; set; }
        /// <summary>
        /// A KeyValuePair is a struct, so when unset it holds a null key and a null value rather
        /// than being null itself.
        /// </summary>
        public KeyValuePair<Booking, Booking> ReassignedBooking { get; set; }
        public AtypicalDetection AtypicalDetection { get; set; }
        public TerritoryControl TerritoryControl { get; set; }
        public RateCategory RateCategory { get; set; }
        public Pantheon.BusinessObject.Customer Customer { get; set; }
        public LORMEVEXBusinessObject.Location Destination { get; set; }
        public MobileStore MobileStore { get; set; }
        public Invoice Invoice { get; set; }
        public Recurrence Recurrence { get; set; }
        public Contract Contract { get; set; }
    }
}
