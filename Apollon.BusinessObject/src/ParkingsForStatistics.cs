using DaldeZo.Library.Notify;
using System;

namespace Apollon.BusinessObject
{
    /// <summary>
    /// Station concernée par les statistiques.
    /// </summary>
	public class ParkingsForStatistics : BaseBusinessObject<Entities.ParkingsForStatisticsEntity>
    {
      /// <summary>
      /// Constructeur pour la création d'une instance de <see cref="ParkingsForStatistics" />.
      /// </summary>
      public ParkingsForStatistics()
      {
        // The validation service is set in every constructor so that objects built empty and
        // objects loaded from an entity follow the same rules.
        ValidationService = new Validation.ParkingsForStatisticsValidation();
      }

      /// <summary>
      /// Constructeur pour la création d'une instance de <see cref="ParkingsForStatistics" />.
      /// </summary>
      /// <param name="entity">Entité utilisée pour charger le BO.</param>
      public ParkingsForStatistics(Entities.ParkingsForStatisticsEntity entity)
      : base(entity)
      {
        ValidationService = new Validation.ParkingsForStatisticsValidation();
        // Values are copied through the property setters, so each assignment goes through Set
        // after base(entity) has run.
        LORMEVEXLocationId = entity.LORMEVEXLocationId;
        OrganisationId = entity.OrganisationId;
        PantheonCustomerId = entity.PantheonCustomerId;
        DateOfFirstVehicleActivation = entity.DateOfFirstVehicleActivation;
        DateOfLastVehicleRemoval = entity.DateOfLastVehicleRemoval;
        DateOfFirstSubscriberActivation = entity.DateOfFirstSubscriberActivation;
      }

      private int lormevexLocationId;
      /// <summary>
      /// Identifiant de la station.
      /// </summary>
      public int LORMEVEXLocationId
      {
        get { return lormevexLocationId; }
        // Set stores the value through the shared change-tracking helper rather than writing the
        // field directly.
        set { this.Set(ref lormevexLocationId, value); }
      }

      private Guid organisationId;
      /// <summary>
      /// Identifiant de l'organisation associée à la station.
      /// </summary>
      public Guid OrganisationId
      {
        get { return organisationId; }
        set { this.Set(ref organisationId, value); }
      }

      private int pantheonCustomerId;
      /// <summary>
      /// Identifiant du client auquel la station est associée.
      /// </summary>
      public int PantheonCustomerId
      {
        get { return pantheonCustomerId; }
        set { this.Set(ref pantheonCustomerId, value); }
      }

      /// <summary>
      /// Null means no vehicle has yet been activated on the station.
      /// </summary>
      private DateTime? dateOfFirstVehicleActivation;
      /// <summary>
      /// Date à laquelle la première utilisation a eu lieu sur la station.
      /// </summary>
      public DateTime? DateOfFirstVehicleActivation
      {
        get { return dateOfFirstVehicleActivation; }
        set { this.Set(ref dateOfFirstVehicleActivation, value); }
      }

      /// <summary>
      /// Null means no vehicle removal has been recorded.
      /// </summary>
      private DateTime? dateOfLastVehicleRemoval;
      /// <summary>
      /// Date à laquelle le dernier véhicule a quitté la station.
      /// </summary>
      public DateTime? DateOfLastVehicleRemoval
      {
        get { return dateOfLastVehicleRemoval; }
        set { this.Set(ref dateOfLastVehicleRemoval, value); }
      }

      private DateTime? dateOfFirstSubscriberActivation;
      /// <summary>
      /// Date à laquelle le premier abonné a activé sa carte sur le parking.
      /// </summary>
      public DateTime? DateOfFirstSubscriberActivation
      {
        get { return dateOfFirstSubscriberActivation; }
        set { this.Set(ref dateOfFirstSubscriberActivation, value); }
      }

      /// <summary>
      /// Crée une entité de type <see cref="Entities.ParkingsForStatisticsEntity" />.
      /// </summary>
      /// <returns>L'entité <see cref="Entities.ParkingsForStatisticsEntity" />.</returns>
      public override Entities.ParkingsForStatisticsEntity CreateEntity()
      {
        // CreateEntity copies every tracked property, so a property added here must also be added
        // to this initializer or it will not be stored.
        var entity = new Entities.ParkingsForStatisticsEntity
        {
          LORMEVEXLocationId = LORMEVEXLocationId,
          OrganisationId = OrganisationId,
          PantheonCustomerId = PantheonCustomerId,
          DateOfFirstVehicleActivation = DateOfFirstVehicleActivation,
          DateOfLastVehicleRemoval = DateOfLastVehicleRemoval,
          DateOfFirstSubscriberActivation = DateOfFirstSubscriberActivation
        };
        // The audit dates are copied from the base object so that saving the entity does not reset
        // them.
        entity.CreatedDate = CreatedDate;
        entity.UpdatedDate = UpdatedDate;

        return entity;
      }
    }
}
