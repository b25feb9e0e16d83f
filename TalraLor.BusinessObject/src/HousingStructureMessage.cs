using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TalraLor.BusinessObject.Resources.Housing;
using TalraLor.BusinessObject.Validation;
using TalraLor.Entities;
using DaldeZo.Library.Notify;

namespace TalraLor.BusinessObject
{
    /// <summary>
    /// Represents the HousingStructureMessage that permits to locate the information in the body of the message.
    /// </summary>
    /// <seealso cref="DaldeZo.Library.Notify.NotifyObject" />
    public class HousingStructureMessage : BaseBusinessObject<HousingStructureMessageEntity>
    {
        // Backing properties
        HousingStructureMessageType messageType;
        /// <summary>
        /// Order is stored as given. Nothing here checks that it is unique or ordered among sibling
        /// messages.
        /// </summary>
        short order;
        HousingStructureParameterType? parameterType;
        HousingStructureDataType dataType;
        HousingInformationEntityType? housingInformationType;
        /// <summary>
        /// Derived from HousingStructure by its setter. The entity uses it only when no structure
        /// is set.
        /// </summary>
        int housingStructureId;
        HousingStructure housingStructure;

        // --------------------------------------------------------------------
        //
        // Constructors
        //
        // --------------------------------------------------------------------

        /// <summary>
        /// Initializes a new instance of the <see cref="HousingStructureMessage"/> class.
        /// </summary>
        public HousingStructureMessage()
        {
            ValidationService = new HousingStructureMessageValidation();
            // ListChild starts empty and is never filled from the entity. The nesting exists only
            // in memory and CreateEntity does not write it.
            ListChild = new List<HousingStructureMessage>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HousingStructureMessage"/> class.
        /// </summary>
        /// <param name="housingStructureMessageEntity">The housing structure message entity.</param>
        /// <param name="housingStructure">The housing structure.</param>
        public HousingStructureMessage(HousingStructureMessageEntity housingStructureMessageEntity,
                                       HousingStructure housingStructure) : this()
        {
            Id = housingStructureMessageEntity.Id;
            MessageType = housingStructureMessageEntity.MessageType;
            Order = housingStructureMessageEntity.Order;
            ParameterType = housingStructureMessageEntity.ParameterType;
            DataType = housingStructureMessageEntity.DataType;
            HousingInformationType = housingStructureMessageEntity.HousingInformationType;
            // Set last through the property, so housingStructureId comes from the passed
            // structure's Id. CreateEntity reads that structure's Id again, so a structure saved
            // later gives its real Id.
            HousingStructure = housingStructure;
        }

        // --------------------------------------------------------------------
        //
        // Public Properties
        //
        // --------------------------------------------------------------------

        /// <summary>
        /// Gets or sets the id of the housing structure message.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the message type of the housing structure message.
        /// </summary>
        public HousingStructureMessageType MessageType
        {
            get => messageType;
            set => NotifyObjectExpression.Set(this, ref messageType, value);
        }

        /// <summary>
        /// Gets the message type to display.
        /// </summary>
        public string MessageTypeDisplay => MessageType.ToString();

        /// <summary>
        /// Gets or sets the order of the housing structure message.
        /// </summary>
        public short Order
        {
            get => order;
            set => NotifyObjectExpression.Set(this, ref order, value);
        }

        /// <summary>
        /// Gets or sets the parameter type of the housing structure message.
        /// </summary>
        public HousingStructureParameterType? ParameterType
        {
            get => parameterType;
            set => NotifyObjectExpression.Set(this, ref parameterType, value);
        }

        /// <summary>
        /// Gets or sets the data type of the housing structure message.
        /// </summary>
        public HousingStructureDataType DataType
        {
            get => dataType;
            set => NotifyObjectExpression.Set(this, ref dataType, value);
        }

        /// <summary>
        /// Gets or sets the housing information type of the housing structure message.
        /// </summary>
        public HousingInformationEntityType? HousingInformationType
        {
            get => housingInformationType;
            set => NotifyObjectExpression.Set(this, ref housingInformationType, value);
        }

        /// <summary>
        /// Gets or sets the list child of the housing structure message.
        /// </summary>
        public List<HousingStructureMessage> ListChild { get; set; }

        /// <summary>
        /// Gets or sets the housing structure.
        /// </summary>
        public HousingStructure HousingStructure
        {
            get => housingStructure;
            set
            {
                if (NotifyObjectExpression.Set(this, ref housingStructure, value))
                {
                    // The id is captured at assignment. CreateEntity reads the structure's current
                    // Id when a structure is set.
                    housingStructureId = value == null ? 0 : value.Id;
                }
            }
        }

        // --------------------------------------------------------------------
        //
        // Methods
        //
        // --------------------------------------------------------------------

        /// <summary>
        /// Creates the housing structure message entity.
        /// </summary>
        /// <returns>The housing structure message entity.</returns>
        public override HousingStructureMessageEntity CreateEntity()
        {
            return new HousingStructureMessageEntity
            {
                Id = Id,
                MessageType = MessageType,
                Order = Order,
                ParameterType = ParameterType,
                DataType = DataType,
                HousingInformationType = HousingInformationType,
                HousingStructureId = housingStructure != null ? housingStructure.Id : housingStructureId
            };
        }
    }
}
