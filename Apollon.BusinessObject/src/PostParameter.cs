using DaldeZo.Library.Notify;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace Apollon.BusinessObject
{
  /// <summary>
  /// Paramètres généraux associés à la réplication des données
  /// </summary>
  public class PostParameter : BaseBusinessObject<Entities.PostParameterEntity>
  {

    /// <summary>
    /// Constructeur pour la création d'une instance de <see cref="PostParameter" />.
    /// </summary>
    public PostParameter()
    {
      // Validation is attached only in this constructor.
      ValidationService = new Validation.PostParameterValidation();
    }

    /// <summary>
    /// Constructeur pour la création d'une instance de <see cref="PostParameter" />.
    /// </summary>
    /// <param name="entity">Entité utilisée pour charger le BO.</param>
    public PostParameter(Entities.PostParameterEntity entity)
      : base(entity)
    {
      PostStartDate = entity.PostStartDate;
      PostEndDate = entity.PostEndDate;
      // PostCustomers is stored as JSON text; null or malformed JSON makes Deserialize throw, and
      // the JSON literal "null" gives a null list.
      PostCustomers = JsonSerializer.Deserialize<List<short>>(entity.PostCustomers);
      NeedVehicleHistory = entity.NeedVehicleHistory;
      Done = entity.Done;
      CustomerHostType = entity.CustomerHostType;
      IsAutomatic = entity.IsAutomatic;
      Step = entity.Step;
    }

    private DateTime _postStartDate;
    /// <summary>
    /// Date du début de la période à récupérer dans lormeVex
    /// </summary>
    [Display(Name = "StartDate_Display", ResourceType = typeof(Resources.StatisticsResource))]
    public DateTime PostStartDate
    {
      get { return _postStartDate; }
      set { this.Set(ref _postStartDate, value); }
    }

    private DateTime _postEndDate;
    /// <summary>
    /// Date de la fin de la période à récupérer dans lormeVex
    /// </summary>
    [Display(Name = "EndDate_Display", ResourceType = typeof(Resources.StatisticsResource))]
    public DateTime PostEndDate
    {
      get { return _postEndDate; }
      set { this.Set(ref _postEndDate, value); }
    }

    /// <summary>
    /// Replacing the list is tracked by Set, but adding to or removing from the existing list is
    /// not.
    /// </summary>
    private List<short> postCustomers;
    /// <summary>
    /// Clients sélectionnés pour la récupération des données
    /// </summary>
    [Display(Name = "Clients_Display", ResourceType = typeof(Resources.StatisticsResource))]    
    public List<short> PostCustomers
    {
      get { return postCustomers; }
      set { this.Set(ref postCustomers, value); }
    }

    private bool needVehicleHistory;
    /// <summary>
    /// Indique la nécessiter de récupérer les données de type Véhicule Position
    /// </summary>
    public bool NeedVehicleHistory
    {
      get { return needVehicleHistory; }
      set { this.Set(ref needVehicleHistory, value); }
    }

    private bool done;
    /// <summary>
    /// Indique si la réplication c'est déroulée sans erreur
    /// </summary>
    public bool Done
    {
      get { return done; }
      set { this.Set(ref done, value); }
    }

    /// <summary>
    /// Null means no host type has been chosen.
    /// </summary>
    private byte? customerHostType;
    /// <summary>
    /// Type d'hebergement des clients - BNA ou BNF 
    /// </summary>
    public byte? CustomerHostType
    {
      get { return customerHostType; }
      set { this.Set(ref customerHostType, value); }
    }

    private bool isAutomatic;
    /// <summary>
    /// Replication manuel ou automatique
    /// </summary>
    public bool IsAutomatic
    {
      get { return isAutomatic; }
      set { this.Set(ref isAutomatic, value); }
    }

    private int step;
    /// <summary>
    /// Etape en cours
    /// </summary>
    public int Step
    {
      get { return step; }
      set { this.Set(ref step, value); }
    }


    /// <summary>
    /// Crée une entité de type <see cref="Entities.PostParameterEntity" />.
    /// </summary>
    /// <returns>L'entité <see cref="Entities.PostParameterEntity" />.</returns>
    public override Entities.PostParameterEntity CreateEntity()
    {
      // CreatedDate and UpdatedDate are not copied here, unlike in the other business objects.
      return new Entities.PostParameterEntity()
      {
        PostStartDate = PostStartDate,
        PostEndDate = PostEndDate,
        PostCustomers = JsonSerializer.Serialize(PostCustomers),
        NeedVehicleHistory = NeedVehicleHistory,
        Done = Done,
        CustomerHostType = CustomerHostType,
        IsAutomatic = isAutomatic,
        Step = Step
      };
    }
  }
}
