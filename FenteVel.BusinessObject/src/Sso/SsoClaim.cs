namespace FenteVel.BusinessObject.Sso;

using FenteVel.Entities.Sso;

/// <summary>
/// SsoClaim
/// </summary>
public class SsoClaim : BaseBusinessObject<SsoClaimEntity>
{
    /// <summary>
    /// The Type
    /// </summary>
    public SsoClaimType Type { get; set; }

    /// <summary>
    /// The Value
    /// </summary>
    public string Value { get; set; }

    /// <summary>
    /// The SsoDefinition
    /// </summary>
    public SsoDefinition SsoDefinition { get; set; }

    /// <summary>
    /// The entity this claim was built from, if any
    /// </summary>
    private readonly SsoClaimEntity sourceEntity;

    /// <summary>
    /// Initializes a new instance of the <see cref="SsoClaim"/> class
    /// </summary>
    public SsoClaim()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SsoClaim"/> class
    /// </summary>
    public SsoClaim(SsoClaimEntity entity, SsoDefinition ssoDefinition = null) : base(entity)
    {
        // The definition is optional here; without one, CreateEntity uses the entity's definition id.
        this.sourceEntity = entity;
        this.Type = entity.Type;
        this.Value = entity.Value;
        this.SsoDefinition = ssoDefinition;
    }

    /// <inheritdoc/>
    public override SsoClaimEntity CreateEntity()
    {
        // The entity carries only the definition's id, not the definition itself, and no claim Id
        // is set here.
        return new SsoClaimEntity
        {
            Type = this.Type,
            Value = this.Value,
            SsoDefinitionId = this.SsoDefinition?.Id ?? this.sourceEntity.SsoDefinitionId
        };
    }
}
