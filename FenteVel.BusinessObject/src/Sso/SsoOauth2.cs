/*
 * Holds OAuth2 single sign-on settings as an editable business object that converts to and from
 * SsoOauth2Entity. The entity constructor copies each stored field onto the properties, callers
 * edit them, and CreateEntity builds a fresh entity from the current values, so the two mappings
 * must list the same fields. Labels come from SsoOAuth2Resource through the Display attributes,
 * and both constructors attach SsoOAuth2Validation as the validation service.
 */
using FenteVel.Entities.Sso;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject.Sso
{
	public class SsoOauth2 : BaseBusinessObject<SsoOauth2Entity>
	{
		/// <summary>
		/// Has no Display attribute or resource entry; it passes unchanged through the entity
		/// constructor and CreateEntity, and stays Guid.Empty after a parameterless construction.
		/// </summary>
		public Guid Id { get; set; }

		/// <summary>
		/// Client ID
		/// </summary>
		[Display(Name = nameof(Resources.SsoOauth2.SsoOAuth2Resource.ClientId_Display), ResourceType = typeof(Resources.SsoOauth2.SsoOAuth2Resource))]
		public string? ClientId { get; set; }

		/// <summary>
		/// Client Secret
		/// </summary>
		[Display(Name = nameof(Resources.SsoOauth2.SsoOAuth2Resource.ClientSecret_Display), ResourceType = typeof(Resources.SsoOauth2.SsoOAuth2Resource))]
		public string? ClientSecretName { get; set; }

		/// <summary>
		/// Scope
		/// </summary>
		[Display(Name = nameof(Resources.SsoOauth2.SsoOAuth2Resource.ClientScope_Display), ResourceType = typeof(Resources.SsoOauth2.SsoOAuth2Resource))]
		public string? Scope { get; set; }

		/// <summary>
		/// GrantType
		/// </summary>
		[Display(Name = nameof(Resources.SsoOauth2.SsoOAuth2Resource.GrantType_Display), ResourceType = typeof(Resources.SsoOauth2.SsoOAuth2Resource))]
		public string? GrantType { get; set; }

		/// <summary>
		/// ResponseType
		/// </summary>
		[Display(Name = nameof(Resources.SsoOauth2.SsoOAuth2Resource.ResponseType_Display), ResourceType = typeof(Resources.SsoOauth2.SsoOAuth2Resource))]
		public string? ResponseType { get; set; }

		/// <summary>
		/// Auth URI
		/// </summary>
		[Display(Name = nameof(Resources.SsoOauth2.SsoOAuth2Resource.AuthUri_Display), ResourceType = typeof(Resources.SsoOauth2.SsoOAuth2Resource))]
		public string? AuthUri { get; set; }

		/// <summary>
		/// Token URI
		/// </summary>
		[Display(Name = nameof(Resources.SsoOauth2.SsoOAuth2Resource.TokenUri_Display), ResourceType = typeof(Resources.SsoOauth2.SsoOAuth2Resource))]
		public string? TokenUri { get; set; }

		/// <summary>
		/// Prompt
		/// </summary>
		[Display(Name = nameof(Resources.SsoOauth2.SsoOAuth2Resource.SsoOauth2Prompt_Display), ResourceType = typeof(Resources.SsoOauth2.SsoOAuth2Resource))]
		public SsoOauth2Prompt? SsoOauth2Prompt { get; set; }

		/// <summary>
		/// Authorization
		/// </summary>
		[Display(Name = nameof(Resources.SsoOauth2.SsoOAuth2Resource.BasicAuthEnabled_Display), ResourceType = typeof(Resources.SsoOauth2.SsoOAuth2Resource))]
		public bool BasicAuthEnabled { get; set; }

		/// <summary>
		/// UserInfo
		/// </summary>
		[Display(Name = nameof(Resources.SsoOauth2.SsoOAuth2Resource.UserInfoEnabled_Display), ResourceType = typeof(Resources.SsoOauth2.SsoOAuth2Resource))]
		public bool UserInfoEnabled { get; set; }

		/// <summary>
		/// UserInfo
		/// </summary>
		[Display(Name = nameof(Resources.SsoOauth2.SsoOAuth2Resource.UserInfoUri_Display), ResourceType = typeof(Resources.SsoOauth2.SsoOAuth2Resource))]
		public string? UserInfoUri { get; set; }

		/// <summary>
		/// RefreshToken
		/// </summary>
		[Display(Name = nameof(Resources.SsoOauth2.SsoOAuth2Resource.RefreshTokenEnabled_Display), ResourceType = typeof(Resources.SsoOauth2.SsoOAuth2Resource))]
		public bool RefreshTokenEnabled { get; set; }

		/// <summary>
		/// RefreshTokenMaxDurationHours
		/// </summary>
		[Display(Name = nameof(Resources.SsoOauth2.SsoOAuth2Resource.RefreshTokenMaxDurationHours_Display), ResourceType = typeof(Resources.SsoOauth2.SsoOAuth2Resource))]
		public int RefreshTokenMaxDurationHours { get; set; }

		/// <summary>
		/// Starts a blank object: strings and the prompt are null, the three flags are false, the
		/// duration is 0 and Id is Guid.Empty until callers set them.
		/// </summary>
		public SsoOauth2() : base()
		{
			// Set after base() has run, so this validator is the one the object holds once
			// construction ends.
			this.ValidationService = new BusinessObject.Validation.Sso.SsoOAuth2Validation();
		}

		/// <summary>
		/// Loads stored settings: base(entity) runs first, then all fourteen properties are copied
		/// from the entity.
		/// </summary>
		public SsoOauth2(SsoOauth2Entity entity) : base(entity)
		{
			// Uses the same validator as the blank constructor, so validation does not depend on
			// how the object was created.
			this.ValidationService = new BusinessObject.Validation.Sso.SsoOAuth2Validation();

			// A property added to this class must be copied here and in CreateEntity; leaving it
			// out of either one loses its value on a load-then-save round trip.
			this.Id = entity.Id;
			this.ClientId = entity.ClientId;
			this.Scope = entity.Scope;
			this.GrantType = entity.GrantType;
			this.ResponseType = entity.ResponseType;
			this.AuthUri = entity.AuthUri;
			this.TokenUri = entity.TokenUri;
			this.SsoOauth2Prompt = entity.SsoOauth2Prompt;
			this.BasicAuthEnabled = entity.BasicAuthEnabled;
			this.UserInfoEnabled = entity.UserInfoEnabled;
			this.UserInfoUri = entity.UserInfoUri;
			this.ClientSecretName = entity.ClientSecretName;
			this.RefreshTokenEnabled = entity.RefreshTokenEnabled;
			// Copied as is; this class enforces no range on the hour count.
			this.RefreshTokenMaxDurationHours = entity.RefreshTokenMaxDurationHours;
		}

		/// <summary>
		/// Create entity object
		/// </summary>
		public override SsoOauth2Entity CreateEntity()
		{
			// Builds a new entity on each call from the current values, so later edits to this
			// object do not change an entity already returned.
			return new SsoOauth2Entity()
			{
				Id = this.Id,
				ClientId = this.ClientId,
				Scope = this.Scope,
				GrantType = this.GrantType,
				ResponseType = this.ResponseType,
				AuthUri = this.AuthUri,
				TokenUri = this.TokenUri,
				SsoOauth2Prompt = this.SsoOauth2Prompt,
				BasicAuthEnabled = this.BasicAuthEnabled,
				UserInfoEnabled = this.UserInfoEnabled,
				UserInfoUri = this.UserInfoUri,
				ClientSecretName = this.ClientSecretName,
				RefreshTokenEnabled = this.RefreshTokenEnabled,
				RefreshTokenMaxDurationHours = this.RefreshTokenMaxDurationHours,
			};
		}
	}
}
