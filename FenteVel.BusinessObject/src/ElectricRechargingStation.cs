/*
 * Holds one electric recharging station as an editable object and converts it to and from
 * ElectricRechargingStationEntity. Each settable field is assigned through the base class Set. The
 * Location and Parking setters also copy the linked object's id into locationId and parkingId, and
 * CreateEntity writes those two links only from these fields. The entity-only constructor copies
 * scalar columns, so the links reach a later entity only when the three-argument constructor or
 * the setters assign Location and Parking.
 */
using FenteVel.BusinessObject.Link;
using FenteVel.Entities;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.Notify;
using DaldeZo.Library.QuantityUnits;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenteVel.BusinessObject
{
    public class ElectricRechargingStation : BaseBusinessObject<ElectricRechargingStationEntity>
    {
        #region Fields
        /// <summary>
        /// Id of the linked Location, 0 while Location is null or was never assigned; CreateEntity
        /// writes it as LocationId.
        /// </summary>
        private int locationId;
        private Location location;

        private string planner;
        private string operatorName;
        private string tradeName;
        private StationType type;
        private decimal maximalPower;
        private int outletNumber;
        private VehicleOutletTypeEnum outletType;
        private bool free;
        private string pricing;
        private PRMAccessType prmAccess;
        private string comment;
        /// <summary>
        /// Id of the linked Parking, null while Parking is null or unset; CreateEntity writes it as
        /// ParkingId.
        /// </summary>
        private Guid? parkingId;
        private Parking parking;
        #endregion

        #region Constructors
        public ElectricRechargingStation()
        {

        }

        /// <summary>
        /// Copies each scalar column through the property setters; the entity's LocationId and
        /// ParkingId are not read here, so locationId stays 0 and parkingId null until Location or
        /// Parking is assigned.
        /// </summary>
        public ElectricRechargingStation(ElectricRechargingStationEntity entity) : base(entity)
        {
            this.Id = entity.Id;
            this.Planner = entity.Planner;
            this.Operator = entity.Operator;
            this.TradeName = entity.TradeName;
            this.Type = entity.Type;
            this.MaximalPower = entity.MaximalPower;
            this.OutletNumber = entity.OutletNumber;
            this.OutletType = entity.OutletType;
            this.Free = entity.Free;
            this.Pricing = entity.Pricing;
            this.PRMAccess = entity.PRMAccess;
            this.Comment = entity.Comment;
        }

        /// <summary>
        /// Chains to the entity constructor first, then assigns the links so that their setters
        /// fill locationId and parkingId; parking may be omitted and then stays null.
        /// </summary>
        public ElectricRechargingStation(ElectricRechargingStationEntity entity, Location location, Parking parking = null)
            : this(entity)
        {
            this.Location = location;
            this.Parking = parking;
        }
        #endregion

        #region Properties
        public Guid Id { get; set; }
        public Location Location
        {
            get { return this.location; }
            set
            {
                // The id is refreshed only when Set returns true, so assigning the same Location
                // again leaves locationId as it is.
                if (this.Set(ref this.location, value))
                {
                    this.locationId = value == null ? 0 : value.Id;
                }
            }
        }
        public string Planner
        {
            get { return this.planner; }
            set { this.Set(ref this.planner, value); }
        }
        public string Operator
        {
            get { return this.operatorName; }
            set { this.Set(ref this.operatorName, value); }
        }
        public string TradeName
        {
            get { return this.tradeName; }
            set { this.Set(ref this.tradeName, value); }
        }
        public StationType Type
        {
            get { return this.type; }
            set { this.Set(ref this.type, value); }
        }
        public decimal MaximalPower
        {
            get { return this.maximalPower; }
            set { this.Set(ref this.maximalPower, value); }
        }
        public int OutletNumber
        {
            get { return this.outletNumber; }
            set { this.Set(ref this.outletNumber, value); }
        }
        public VehicleOutletTypeEnum OutletType
        {
            get { return this.outletType; }
            set { this.Set(ref this.outletType, value); }
        }
        public bool Free
        {
            get { return this.free; }
            set { this.Set(ref this.free, value); }
        }
        public string Pricing
        {
            get { return this.pricing; }
            set { this.Set(ref this.pricing, value); }
        }
        public PRMAccessType PRMAccess
        {
            get { return this.prmAccess; }
            set { this.Set(ref this.prmAccess, value); }
        }
        public string Comment
        {
            get { return this.comment; }
            set { this.Set(ref this.comment, value); }
        }

        [Link]
        public Parking Parking
        {
            get { return this.parking; }
            // value?.Id yields null for a null Parking, so clearing the link also clears
            // parkingId.
            set { if (this.Set(ref this.parking, value)) { this.parkingId = value?.Id; } }
        }

        /// <summary>
        /// Not read from the entity by the constructors nor written by CreateEntity; it holds only
        /// what calling code assigns.
        /// </summary>
        public string GouvId { get; set; }

        /// <summary>
        /// Splits the flags value into its single members. Example: if OutletType holds members
        /// worth 1 and 4 combined as 5, the list holds those two members. A member worth 0 would
        /// always be included, since HasFlag of zero is always true. Rebuilt on every read.
        /// </summary>
        public List<VehicleOutletTypeEnum> OutletTypeList
        {
            get => Enum.GetValues(OutletType.GetType())
                .Cast<VehicleOutletTypeEnum>()
                .Where(obj => OutletType.HasFlag(obj))
                .ToList();
        }
        #endregion

        /// <summary>
        /// Builds a new entity from current values; the link ids come from the backing fields,
        /// which the Location and Parking setters keep in step.
        /// </summary>
        public override ElectricRechargingStationEntity CreateEntity()
        {
            return new ElectricRechargingStationEntity()
            {
                Id = Id,
                LocationId = locationId,
                Planner = Planner,
                Operator = Operator,
                TradeName = TradeName,
                Type = Type,
                MaximalPower = MaximalPower,
                OutletNumber = OutletNumber,
                OutletType = OutletType,
                Free = Free,
                Pricing = Pricing,
                PRMAccess = PRMAccess,
                Comment = Comment,
                ParkingId = parkingId,
            };
        }
    }
}
