using TalraLor.BusinessObject.Resources.Booking;
using TalraLor.BusinessObject.Resources.Housing;
using TalraLor.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;

namespace TalraLor.BusinessObject
{
    /// <summary>
    /// HousingMessage represents a message send to, or received from a supplier.
    /// </summary>
    /// <seealso cref="DaldeZo.Library.Notify.NotifyObject" />
    public class HousingMessage : BaseBusinessObject<HousingMessageEntity>
    {
        // Backing properties
        byte[] content;
        /// <summary>
        /// Only changes to the notifying properties raise events. Id, CreatedDate, ConfirmDate and
        /// ContentAsString are plain auto-properties and do not.
        /// </summary>
        string formattedContent;
        DateTime? awaitSendingDate;
        /// <summary>
        /// housingId and bookingId are derived from Housing and Booking by their setters and are
        /// written only through CreateEntity.
        /// </summary>
        int housingId;
        Housing housing;
        /// <summary>
        /// Nullable; the Booking setter stores null when the booking is cleared.
        /// </summary>
        int? bookingId;
        Booking booking;
        HousingMessageEntityType type;
        HousingStructureMessageType? structureMessageType;

        // --------------------------------------------------------------------
        //
        // Constructors
        //
        // --------------------------------------------------------------------

        /// <summary>
        /// Initializes a new instance of the <see cref="HousingMessage"/> class.
        /// </summary>
        public HousingMessage()
        {
        }

        /// <summary>
        /// Neither the housing nor the booking is restored, so housingId stays 0 and bookingId
        /// stays null. AwaitSendingDate is not copied either, so CreateEntity on such an instance
        /// writes those defaults back.
        /// </summary>
        public HousingMessage(HousingMessageEntity housingMessageEntity) : this()
        {
            Id = housingMessageEntity.Id;
            Content = housingMessageEntity.Content;
            CreatedDate = housingMessageEntity.CreatedDate;
            ConfirmDate = housingMessageEntity.ConfirmDate;
            Type = housingMessageEntity.Type;
            StructureMessageType = housingMessageEntity.StructureMessageType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HousingMessage" /> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="housing">The housing.</param>
        /// <param name="booking">The booking.</param>
        public HousingMessage(HousingMessageEntityType type, Housing housing, Booking booking) : this()
        {
            // Housing and Booking are set through their properties so that their ids are derived.
            Type = type;
            Housing = housing;
            Booking = booking;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HousingMessage"/> class.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="type">The type.</param>
        /// <param name="housing">The housing.</param>
        /// <param name="booking">The booking.</param>
        public HousingMessage(byte[] content, HousingMessageEntityType type, Housing housing, Booking booking) : this(type, housing, booking)
        {
            Content = content;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HousingMessage"/> class.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="type">The type.</param>
        /// <param name="housing">The housing.</param>
        /// <param name="booking">The booking.</param>
        /// <param name="awaitSendingDate">The await sending date.</param>
        public HousingMessage(byte[] content, HousingMessageEntityType type, Housing housing, Booking booking, DateTime? awaitSendingDate) : this(content, type, housing, booking)
        {
            // A null date is allowed here and is stored as null.
            AwaitSendingDate = awaitSendingDate;
        }

        // --------------------------------------------------------------------
        //
        // Public Properties
        //
        // --------------------------------------------------------------------

        /// <summary>
        /// Gets or set of housing message.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the content of the housing message.
        /// </summary>
        [Display(Name = "HousingMessageContent_Display", ResourceType = typeof(HousingResource))]
        public byte[] Content
        {
            get => content;
            set => NotifyObjectExpression.Set(this, ref content, value);
        }

        /// <summary>
        /// Gets or sets the formatted content of the housing message.
        /// </summary>
        [Display(Name = "HousingMessageFormattedContent_Display", ResourceType = typeof(HousingResource))]
        public string FormattedContent
        {
            get => formattedContent;
            set => NotifyObjectExpression.Set(this, ref formattedContent, value);
        }

        /// <summary>
        /// Gets or sets the await sending date of the housing message.
        /// </summary>
        [Display(Name = "HousingMessageAwaitDate_Display", ResourceType = typeof(HousingResource))]
        public DateTime? AwaitSendingDate
        {
            get => awaitSendingDate;
            set => NotifyObjectExpression.Set(this, ref awaitSendingDate, value);
        }

        /// <summary>
        /// Gets or set of housing message content as string.
        /// </summary>
        public string ContentAsString { get; set; }

        /// <summary>
        /// Gets or sets the type of the housing message.
        /// </summary>
        [Display(Name = "HousingMessageType_Display", ResourceType = typeof(HousingResource))]
        public HousingMessageEntityType Type
        {
            get => type;
            set => NotifyObjectExpression.Set(this, ref type, value);
        }

        /// <summary>
        /// Gets the type to display.
        /// </summary>
        public string TypeDisplay => type.ToString();

        /// <summary>
        /// Gets or sets the structure message type of the housing message.
        /// </summary>
        public HousingStructureMessageType? StructureMessageType
        {
            get => structureMessageType;
            set => NotifyObjectExpression.Set(this, ref structureMessageType, value);
        }

        /// <summary>
        /// Gets the structure message type to display.
        /// </summary>
        public string StructureMessageTypeDisplay => StructureMessageType?.ToString();

        /// <summary>
        /// Gets or sets the creation date of the housing message.
        /// </summary>
        [Display(Name = "HousingMessageCreatedDate_Display", ResourceType = typeof(HousingResource))]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets the confirmation date of the housing message.
        /// </summary>
        [Display(Name = "HousingMessageConfirmDate_Display", ResourceType = typeof(HousingResource))]
        public DateTime? ConfirmDate { get; set; }

        /// <summary>
        /// Gets or sets the housing that the message refers to.
        /// </summary>
        public Housing Housing
        {
            get => housing;
            set
            {
                if (NotifyObjectExpression.Set(this, ref housing, value))
                {
                    // Clearing the housing stores id 0 rather than leaving the previous id.
                    housingId = value == null ? 0 : value.Id;
                }
            }
        }

        /// <summary>
        /// Gets or sets the booking that the message refers to.
        /// </summary>
        [Display(Name = "Booking_Display", ResourceType = typeof(BookingResource))]
        public Booking Booking
        {
            get => booking;
            set
            {
                if (NotifyObjectExpression.Set(this, ref booking, value))
                {
                    // Clearing the booking stores null. The id only changes when Set
                    // reports a change.
                    bookingId = value == null ? (int?)null : value.Id;
                }
            }
        }

        // --------------------------------------------------------------------
        //
        // Public Methods
        //
        // --------------------------------------------------------------------

        /// <summary>
        /// Creates a <see cref="HousingMessageEntity"/>.
        /// </summary>
        /// <returns>A <see cref="HousingMessageEntity"/> representing this instance.</returns>
        public override HousingMessageEntity CreateEntity()
        {
            return new HousingMessageEntity
            {
                Id = Id,
                Content = Content,
                CreatedDate = CreatedDate,
                ConfirmDate = ConfirmDate,
                Type = Type,
                StructureMessageType = StructureMessageType,
                HousingId = housingId,
                BookingId = bookingId,
                AwaitSendingDate = AwaitSendingDate
            };
        }

        /// <summary>
        /// Sets the content as string.
        /// </summary>
        public void SetContentAsString()
        {
            // ContentAsString is left unchanged for null or empty content, and for any message
            // type other than the three handled here.
            if (Content != null && Content.Any())
            {
                if (type == HousingMessageEntityType.Xml)
                {
                    // Xml content is decoded as UTF-8 text.
                    ContentAsString = Encoding.UTF8.GetString(Content);
                }
                else if (type == HousingMessageEntityType.Consumption || type == HousingMessageEntityType.Service)
                {
                    // Binary content is shown as its byte values in decimal, for example bytes 1,
                    // 2 and 255 give "[1,2,255]". The text is rebuilt on each call.
                    ContentAsString = "[";

                    // Keeps commas between the values only: none goes before the first value or
                    // after the last.
                    var stateFirstPrint = true;
                    foreach (var b in Content)
                    {
                        if (!stateFirstPrint)
                            ContentAsString += ",";
                        else
                            stateFirstPrint = false;

                        ContentAsString += b;
                    }

                    ContentAsString += "]";
                }
            }
        }
    }
}
