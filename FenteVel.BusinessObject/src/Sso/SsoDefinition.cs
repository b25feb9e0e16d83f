namespace FenteVel.BusinessObject.Sso;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using FenteVel.BusinessObject.Validation.Sso;
using FenteVel.Entities.Sso;

using DaldeZo.Library.Validation;

/// <summary>
/// SsoDefinition
/// </summary>
public class SsoDefinition : BaseBusinessObject<SsoDefinitionEntity>
{
    /// <summary>
    /// The Id
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// The Name
    /// </summary>
    [Display(Name = "Name_Display", ResourceType = typeof(Resources.SsoDefinition.SsoDefinitionResource))]
    public string Name { get; set; }

    /// <summary>
    /// The LoginHintEnabled
    /// </summary>
    [Display(Name = "LoginHintEnabled_Display", ResourceType = typeof(Resources.SsoDefinition.SsoDefinitionResource))]
    public bool LoginHintEnabled { get; set; }

    /// <summary>
    /// The LoginButtonEnabled
    /// </summary>
    [Display(Name = "LoginButtonEnabled_Display", ResourceType = typeof(Resources.SsoDefinition.SsoDefinitionResource))]
    public bool LoginButtonEnabled { get; set; }

    /// <summary>
    /// The Oauth2
    /// </summary>
    [Display(Name = "Oauth2_Display", ResourceType = typeof(Resources.SsoDefinition.SsoDefinitionResource))]
    public SsoOauth2 OAuth2 { get; set; }

    /// <summary>
    /// The Saml
    /// </summary>
    [Display(Name = "Saml_Display", ResourceType = typeof(Resources.SsoDefinition.SsoDefinitionResource))]
    public SsoSaml Saml { get; set; }

    /// <summary>
    /// The ProtocolLabel
    /// </summary>
    public string ProtocolLabel => this.Protocol.ToString();

    /// <summary>
    /// The Protocol
    /// </summary>
    [Display(Name = "Protocol_Display", ResourceType = typeof(Resources.SsoDefinition.SsoDefinitionResource))]
    public SsoProtocol Protocol
    {
        get
        {
            // OAuth2 is checked first, so a definition holding both settings reports OAuth2;
            // Unknown means neither is set.
            if(this.OAuth2 != null)
            {
                return SsoProtocol.OAuth2;
            }

            if (this.Saml != null)
            {
                return SsoProtocol.Saml;
            }

            return SsoProtocol.Unknown;
        }
    }

    /// <summary>
    /// The claims
    /// </summary>
    public List<SsoClaim> Claims { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="SsoDefinition"/> class
    /// </summary>
    public SsoDefinition()
    {
        this.ValidationService = new SsoDefinitionValidation();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SsoDefinition"/> class
    /// </summary>
    public SsoDefinition(SsoDefinitionEntity entity) : base(entity)
    {
        // Only scalar fields are copied; OAuth2, Saml and Claims stay null, so Protocol reports
        // Unknown unless the caller sets them afterwards.
        this.ValidationService = new SsoDefinitionValidation();

        this.Id = entity.Id;
        this.Name = entity.Name;
        this.LoginHintEnabled = entity.LoginHintEnabled;
        this.LoginButtonEnabled = entity.LoginButtonEnabled;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SsoDefinition"/> class
    /// </summary>
    public SsoDefinition(SsoDefinitionEntity entity, SsoOauth2 ssoOauth2, SsoSaml ssoSaml) : base(entity)
    {
        // This constructor copies the scalar fields, including the login flags, and the given
        // protocol settings; Claims stay null.
        this.ValidationService = new SsoDefinitionValidation();

        this.Id = entity.Id;
        this.Name = entity.Name;
        this.LoginHintEnabled = entity.LoginHintEnabled;
        this.LoginButtonEnabled = entity.LoginButtonEnabled;
        this.OAuth2 = ssoOauth2;
        this.Saml = ssoSaml;
    }

    /// <inheritdoc/>
    public override SsoDefinitionEntity CreateEntity()
    {
        // Only the ids of the protocol settings are stored, and a missing one gives a null id.
        // Claims are not part of this entity and must be saved separately.
        return new SsoDefinitionEntity
        {
            Id = this.Id,
            Name = this.Name,
            SamlId = this.Saml?.Id,
            Oauth2Id = this.OAuth2?.Id,
            LoginHintEnabled = this.LoginHintEnabled,
            LoginButtonEnabled = this.LoginButtonEnabled
        };
    }
}
