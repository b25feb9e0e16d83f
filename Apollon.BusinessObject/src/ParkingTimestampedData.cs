using DaldeZo.Library.Notify;
using System;

namespace Apollon.BusinessObject
{
  /// <summary>
  /// Objet contenant toutes les informations d'activité sur une période pour une station lormeVex.
  /// </summary>
  public class ParkingTimestampedData : BaseBusinessObject<Entities.ParkingTimestampedDataEntity>
  {
    /// <summary>
    /// Constructeur pour la création d'une instance de <see cref="ParkingTimestampedData" />.
    /// </summary>
    public ParkingTimestampedData()
    {
      ValidationService = new Validation.ParkingTimestampedDataValidation();
    }

    /// <summary>
    /// Constructeur pour la création d'une instance de <see cref="ParkingTimestampedData" />.
    /// </summary>
    /// <param name="entity">Entité utilisée pour charger le BO.</param>
    public ParkingTimestampedData(Entities.ParkingTimestampedDataEntity entity)
      : base(entity)
    {
      // As in the empty constructor, validation is attached before the tracked properties are
      // filled.
      ValidationService = new Validation.ParkingTimestampedDataValidation();
      LORMEVEXLocationId = entity.LORMEVEXLocationId;
      Date = entity.Date;
      ActiveVehicleCount = entity.ActiveVehicleCount;
      UsedVehicleCount = entity.UsedVehicleCount;
      ProfessionalBookingStartCount = entity.ProfessionalBookingStartCount;
      PersonalBookingStartCount = entity.PersonalBookingStartCount;
    }

    private int lormeVexLocationId;
    /// <summary>
    /// Identifiant de la station.
    /// </summary>
    public int LORMEVEXLocationId
    {
      get { return lormeVexLocationId; }
      set { this.Set(ref lormeVexLocationId, value); }
    }

    /// <summary>
    /// Date is stored as given; unlike ParkingUsage.Date, the time part is not truncated here.
    /// </summary>
    private DateTime date;
    /// <summary>
    /// Date du jour.
    /// </summary>
    public DateTime Date
    {
      get { return date; }
      set { this.Set(ref date, value); }
    }

    /// <summary>
    /// The counts are plain ints with no range check in this class; any limits on negative values
    /// rest with the validation service.
    /// </summary>
    private int activeVehicleCount;
    /// <summary>
    /// Nombre de voiture actives (résidence plus de 3 mois).
    /// </summary>
    public int ActiveVehicleCount
    {
      get { return activeVehicleCount; }
      set { this.Set(ref activeVehicleCount, value); }
    }

    private int usedVehicleCount;
    /// <summary>
    /// Nombre de véhicules utilisés à minimum une fois dans la journée.
    /// </summary>
    public int UsedVehicleCount
    {
      get { return usedVehicleCount; }
      set { this.Set(ref usedVehicleCount, value); }
    }

    private int professionalBookingStartCount;
    /// <summary>
    /// Nombre de course professionnelles démarrées dans la journée.
    /// </summary>
    public int ProfessionalBookingStartCount
    {
      get { return professionalBookingStartCount; }
      set { this.Set(ref professionalBookingStartCount, value); }
    }

    private int personalBookingStartCount;
    /// <summary>
    /// Nombre de course personnelles démarrées dans la journée.
    /// </summary>
    public int PersonalBookingStartCount
    {
      get { return personalBookingStartCount; }
      set { this.Set(ref personalBookingStartCount, value); }
    }

    /// <summary>
    /// Crée une entité de type <see cref="Entities.ParkingTimestampedDataEntity" />.
    /// </summary>
    /// <returns>L'entité <see cref="Entities.ParkingTimestampedDataEntity" />.</returns>
    public override Entities.ParkingTimestampedDataEntity CreateEntity()
    {
      // All six counters and the key fields must appear here for the row to round-trip through
      // storage.
      var entity = new Entities.ParkingTimestampedDataEntity()
      {
        LORMEVEXLocationId = LORMEVEXLocationId,
        Date = Date,
        ActiveVehicleCount = ActiveVehicleCount,
        UsedVehicleCount = UsedVehicleCount,
        ProfessionalBookingStartCount = ProfessionalBookingStartCount,
        PersonalBookingStartCount = PersonalBookingStartCount
      };
      // The audit dates are carried over from the base object.
      entity.CreatedDate = CreatedDate;
      entity.UpdatedDate = UpdatedDate;

      return entity;
    }
  }
}
