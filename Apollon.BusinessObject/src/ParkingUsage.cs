using DaldeZo.Library.Notify;
using System;

namespace Apollon.BusinessObject
{
  /// <summary>
  /// Taux de remplissage des stations.
  /// </summary>
  public class ParkingUsage : BaseBusinessObject<Entities.ParkingUsageEntity>
  {
    /// <summary>
    /// Constructeur pour la création d'une instance de <see cref="ParkingUsage" />.
    /// </summary>
    public ParkingUsage()
    {
      ValidationService = new Validation.ParkingUsageValidation();
    }

    /// <summary>
    /// Constructeur pour la création d'une instance de <see cref="ParkingUsage" />.
    /// </summary>
    /// <param name="entity">Entité utilisée pour charger le BO.</param>
        /// <param name="lormevexLocation">Station liés.</param>
    public ParkingUsage(Entities.ParkingUsageEntity entity, Parking lormevexLocation)
      : base(entity)
    {
      // Id is copied before the other values; it is the key used to locate the row for an update.
      ValidationService = new Validation.ParkingUsageValidation();
      Id = entity.Id;
      Date = entity.Date;
            UsageRate = entity.UsageRate;
            BookingRateDay1 = entity.BookingRateDay1;
            BookingRateDay2 = entity.BookingRateDay2;
            BookingRateDay3 = entity.BookingRateDay3;
            BookingRateDay4 = entity.BookingRateDay4;
            BookingRateDay5 = entity.BookingRateDay5;
            BookingRateDay6 = entity.BookingRateDay6;
            BookingRateDay7 = entity.BookingRateDay7;
      CarCount = entity.CarCount;
      // Assigning through the LORMEVEXLocation setter also fills the private station id used by
      // CreateEntity.
      LORMEVEXLocation = lormevexLocation;
    }

    /// <summary>
    /// Idenitifant numérique de la ligne.
    /// </summary>
    /// <remarks>Attribut ajouté pour permettre à Notify d'identifier la ligne à mettre à jour lors du clcik sur le lien pour modifier la station.</remarks>
    public int Id { get; set; }

        /// <summary>
        /// Only the day part of the date is kept.
        /// </summary>
        private DateTime date;
    /// <summary>
    /// Date de la journée.
    /// </summary>
        public DateTime Date
        {
            get { return date; }
            set
            {

                //Conversion of Date
                value = new DateTime(value.Year, value.Month, value.Day, 0, 0, 0);
                this.Set(ref date, value);
            }
        }

    /// <summary>
    /// The rates are percentages stored in a byte, so values from 0 to 255 fit, but nothing here
    /// limits them to 100.
    /// </summary>
    private byte usageRate;
    /// <summary>
    /// Taux de remplissage sur la période (en %).
    /// </summary>
        public byte UsageRate
        {
            get { return usageRate; }
            set { this.Set(ref usageRate, value); }
        }

    /// <summary>
    /// BookingRateDay1 to BookingRateDay7 cover windows of 24h up to 168h, each starting at the
    /// first minute of the period.
    /// </summary>
    private byte bookingRateDay1;
    /// <summary>
    /// Taux de remplissage d'un créneau de 24h commençant à la première minute de la période (en %).
    /// </summary>
        public byte BookingRateDay1
        {
            get { return bookingRateDay1; }
            set { this.Set(ref bookingRateDay1, value); }
        }

    private byte bookingRateDay2;
    /// <summary>
    /// Taux de remplissage d'un créneau de 48h commençant à la première minute de la période (en %).
    /// </summary>
        public byte BookingRateDay2
        {
            get { return bookingRateDay2; }
            set { this.Set(ref bookingRateDay2, value); }
        }

    private byte bookingRateDay3;
    /// <summary>
    /// Taux de remplissage d'un créneau de 72h commençant à la première minute de la période (en %).
    /// </summary>
        public byte BookingRateDay3
        {
            get { return bookingRateDay3; }
            set { this.Set(ref bookingRateDay3, value); }
        }

    private byte bookingRateDay4;
    /// <summary>
    /// Taux de remplissage d'un créneau de 96h commençant à la première minute de la période (en %).
    /// </summary>
        public byte BookingRateDay4
        {
            get { return bookingRateDay4; }
            set { this.Set(ref bookingRateDay4, value); }
        }

    private byte bookingRateDay5;
    /// <summary>
    /// Taux de remplissage d'un créneau de 120h commençant à la première minute de la période (en %).
    /// </summary>
        public byte BookingRateDay5
        {
            get { return bookingRateDay5; }
            set { this.Set(ref bookingRateDay5, value); }
        }

    private byte bookingRateDay6;
    /// <summary>
    /// Taux de remplissage d'un créneau de 144h commençant à la première minute de la période (en %).
    /// </summary>
        public byte BookingRateDay6
        {
            get { return bookingRateDay6; }
            set { this.Set(ref bookingRateDay6, value); }
        }

    private byte bookingRateDay7;
    /// <summary>
    /// Taux de remplissage d'un créneau de 168h commençant à la première minute de la période (en %).
    /// </summary>
        public byte BookingRateDay7
        {
            get { return bookingRateDay7; }
            set { this.Set(ref bookingRateDay7, value); }
        }

    private int carCount;
    /// <summary>
    /// Nombre de voitures sur la station pendant la période.
    /// </summary>
        public int CarCount
        {
            get { return carCount; }
            set { this.Set(ref carCount, value); }
        }

        /// <summary>
        /// lormevexLocationId is not set from entity.LORMEVEXLocationId; it is only derived from the linked
        /// Parking object.
        /// </summary>
        private int lormevexLocationId;
        private Parking lormevexLocation;
    /// <summary>
    /// Station liée à la ligne.
    /// </summary>
    /// <remarks>L'identifiant de la station est stocké dans la ligne et non comme clé étrangère (Data first). 
    /// L'objet est donc lié à la ligne et non instancié depuis cette ligne.</remarks>
        public Parking LORMEVEXLocation
        {
            get { return lormevexLocation; }
            set
            {
                //Met à jour l'identifiant uniquement si la station a changé
                if (this.Set(ref lormevexLocation, value))
                {
                    // A null station gives id 0, and that is the value CreateEntity then writes.
                    lormevexLocationId = value == null ? 0 : value.LORMEVEXLocationId;
                }
            }
        }

    /// <summary>
    /// Crée une entité de type <see cref="Entities.ParkingUsageEntity" />.
    /// </summary>
    /// <returns>L'entité <see cref="Entities.ParkingUsageEntity" />.</returns>
    public override Entities.ParkingUsageEntity CreateEntity()
    {
      var entity = new Entities.ParkingUsageEntity()
      {
        Id = Id,
        Date = Date,
        CarCount = CarCount,
        UsageRate = UsageRate,
        BookingRateDay1 = BookingRateDay1,
        BookingRateDay2 = BookingRateDay2,
        BookingRateDay3 = BookingRateDay3,
        BookingRateDay4 = BookingRateDay4,
        BookingRateDay5 = BookingRateDay5,
        BookingRateDay6 = BookingRateDay6,
        BookingRateDay7 = BookingRateDay7,
        LORMEVEXLocationId = this.lormevexLocationId,
      };
      entity.CreatedDate = CreatedDate;
      entity.UpdatedDate = UpdatedDate;

      return entity;
    }
  }
}
