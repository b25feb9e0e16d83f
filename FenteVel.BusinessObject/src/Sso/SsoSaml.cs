using FenteVel.Entities;
using FenteVel.Entities.Sso;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject.Sso
{
	public class SsoSaml : BaseBusinessObject<SsoSamlEntity>
	{
		/// <summary>
		/// Keeps the record's key so that CreateEntity writes back to the same row.
		/// </summary>
		public Guid Id { get; set; }

		/// <summary>
		/// MetadataUri
		/// </summary>
		[Display(Name = nameof(Resources.SsoSaml.SsoSamlResource.MetaDataUri_Display), ResourceType = typeof(Resources.SsoSaml.SsoSamlResource))]
		public string? MetaDataUri { get; set; }

		/// <summary>
		/// Content of xml file with meta data
		/// </summary>
		[Display(Name = nameof(Resources.SsoSaml.SsoSamlResource.MetaDataXml_Display), ResourceType = typeof(Resources.SsoSaml.SsoSamlResource))]
		public byte[]? MetaDataXml { get; set; }

		/// <summary>
		/// File name of xml file with meta data
		/// </summary>
		public string? MetaDataXmlName { get; set; }

		/// <summary>
		/// Signing Certificate of Agency
		/// </summary>
		[Display(Name = nameof(Resources.SsoSaml.SsoSamlResource.SigningCertificate_Display), ResourceType = typeof(Resources.SsoSaml.SsoSamlResource))]
		public string? SigningCertificateName { get; set; }

		/// <summary>
		/// Decryption Certificate of Service Provider
		/// </summary>
		[Display(Name = nameof(Resources.SsoSaml.SsoSamlResource.DecryptionCertificate_Display), ResourceType = typeof(Resources.SsoSaml.SsoSamlResource))]
		public string? DecryptionCertificateName { get; set; }

		/// <summary>
		/// Entity ID of Identity Provider
		/// </summary>
		[Display(Name = nameof(Resources.SsoSaml.SsoSamlResource.Issuer_Display), ResourceType = typeof(Resources.SsoSaml.SsoSamlResource))]
		public string? Issuer { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether to encrypt the Name ID in service provider requests.
		/// This uses the service provider decryption certificate and identity provider metadata.
		/// </summary>
		[Display(Name = nameof(Resources.SsoSaml.SsoSamlResource.EncryptRequests_Display), ResourceType = typeof(Resources.SsoSaml.SsoSamlResource))]
		public bool EncryptRequests { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the IdP is required to prompt the user for fresh
		/// authentication, regardless of whether the user's identity is already known.
		/// </summary>
		[Display(Name = nameof(Resources.SsoSaml.SsoSamlResource.ForceAuthn_Display), ResourceType = typeof(Resources.SsoSaml.SsoSamlResource))]
		public bool ForceAuthn { get; set; }

		/// <summary>
		/// Constructor
		/// </summary>
		public SsoSaml() : base()
		{
			this.ValidationService = new Validation.Sso.SsoSamlValidation();
		}

		/// <summary>
		/// initialize
		/// </summary>
		public SsoSaml(SsoSamlEntity entity) : base(entity)
		{
			// Uses the same validator as the parameterless constructor, so loaded and new SAML
			// settings are checked alike.
			this.ValidationService = new Validation.Sso.SsoSamlValidation();

			// Copies the stored record field by field, and a null entity fails at the latest here.
			// A new property must be added both here and in CreateEntity.
			this.Id = entity.Id;
			this.MetaDataUri = entity.MetaDataUri;
			// Arrays are reference types, so this object and the entity share one buffer. Changing
			// its bytes in place changes both.
			this.MetaDataXml = entity.MetaDataXml;
			this.MetaDataXmlName = entity.MetaDataXmlName;
			this.Issuer = entity.Issuer;
			this.EncryptRequests = entity.EncryptRequests;
			this.ForceAuthn = entity.ForceAuthn;
			this.SigningCertificateName = entity.SigningCertificateName;
			this.DecryptionCertificateName = entity.DecryptionCertificateName;
		}

		/// <summary>
		/// Create entity object
		/// </summary>
		public override SsoSamlEntity CreateEntity()
		{
			// Must list the same fields as the entity constructor. MetaDataXml is an array, so the
			// new entity shares that buffer with this object rather than getting a copy.
			return new SsoSamlEntity()
			{
				Id = this.Id,
				MetaDataUri = this.MetaDataUri,
				MetaDataXml = this.MetaDataXml,
				MetaDataXmlName = this.MetaDataXmlName,
				Issuer = this.Issuer,
				EncryptRequests = this.EncryptRequests,
				ForceAuthn = this.ForceAuthn,
				SigningCertificateName = this.SigningCertificateName,
				DecryptionCertificateName = this.DecryptionCertificateName,
			};
		}
	}
}
