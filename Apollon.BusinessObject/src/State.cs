using DaldeZo.Library.Notify;

namespace Apollon.BusinessObject
{
  /// <summary>
  /// Correspond à un état dans un pays
  /// </summary>
	public class State : BaseBusinessObject<Entities.StateEntity>
  {
    /// <summary>
    /// Constructeur pour la création d'une instance de <see cref="State" />.
    /// </summary>
    public State()
    {
      // Validation is attached in both constructors.
      ValidationService = new Validation.StateValidation();
    }

    /// <summary>
    /// Constructeur pour la création d'une instance de <see cref="State" />.
    /// </summary>
    /// <param name="entity">Entité utilisée pour charger le BO.</param>
    /// <param name="zone">Zone</param>
    public State(Entities.StateEntity entity, Zone zone)
      : base(entity)
    {
      ValidationService = new Validation.StateValidation();
      this.Id = entity.Id;
      this.Name = entity.Name;
      this.Prefix = entity.Prefix;
      // Going through the Zone setter also fills zoneId, which CreateEntity writes.
      this.Zone = zone;
    }

    /// <summary>
    /// Identifiant unique de la ligne.
    /// </summary>
    public short Id { get; set; }

    private string name;
    /// <summary>
    /// Nom
    /// </summary>
    public string Name
    {
      get { return name; }
      set { this.Set(ref name, value); }
    }

    private string prefix;
    /// <summary>
    /// Préfixe
    /// </summary>
    public string Prefix
    {
      get { return prefix; }
      set { this.Set(ref prefix, value); }
    }

    private short zoneId;
    private Zone zone;
    /// <summary>
    /// Zone
    /// </summary>
    public Zone Zone
    {
      get { return zone; }
      set
      {
        if (this.Set(ref zone, value))
        {
          // A null zone stores 0 as the zone id.
          zoneId = value != null ? value.Id : (short)0;
        }
      }
    }

    /// <summary>
    /// Crée une entité de type <see cref="Entities.StateEntity" />.
    /// </summary>
    /// <returns>L'entité <see cref="Entities.StateEntity" />.</returns>
    public override Entities.StateEntity CreateEntity()
    {
      var entity = new Entities.StateEntity
      {
        Id = Id,
        Name = Name,
        Prefix = Prefix,
        ZoneId = zoneId
      };
      entity.CreatedDate = this.CreatedDate;
      entity.UpdatedDate = this.UpdatedDate;

      return entity;
    }
  }
}
