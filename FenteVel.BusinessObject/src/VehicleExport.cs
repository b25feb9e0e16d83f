using FenteVel.BusinessObject.Resources.Vehicles;

using TalraLor.BusinessObject.Resources.Housing;
using TalraLor.Entities;

using DaldeZo.Library.EnumTranslation;
using DaldeZo.Library.QuantityUnits;
using DaldeZo.Library.QuantityUnits.Attributes.Default;

using Pantheon.BusinessObject.Resources;
using Pantheon.Entities;

using System.ComponentModel.DataAnnotations;
using System.Globalization;

using UnitsNet;

using Wheeler.BusinessObject.Resources;
using VehicleResource = FenteVel.BusinessObject.Resources.Vehicles.VehicleResource;
using Wheeler.Entities;
using VehicleEntity = FenteVel.Entities.VehicleEntity;

namespace FenteVel.BusinessObject
{
	/// <summary>
	/// Représente un véhicule d'export.
	/// </summary>
	public class VehicleExport
	{
		/// <summary>
		/// Obtient ou définit le numéro d'immatriculation du véhicule.
		/// </summary>
		[Display(ResourceType = typeof(RegistrationResource), Name = nameof(RegistrationResource.Number_Display))]
		public string RegistrationNumber { get; set; }

		/// <summary>
		/// Obtient ou définit le numéro affiché du véhicule.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.DisplayedRegistrationNumber_Display))]
		public string DisplayedRegistrationNumber { get; set; }

		/// <summary>
		/// Obtient ou définit le flag inactif du véhicule.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.Active_Display))]
		public string Active { get; set; }

		/// <summary>
		/// Obtient ou définit le dernier motif de désactivation.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.LastDisablingMotive_Display))]
		public string LastDisablingMotive { get; set; }

		/// <summary>
		/// Obtient ou définit si le véhicules est hors de la flotte.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.IsOutOfFleet_Display))]
		public string IsOutOfFleet { get; set; }

		/// <summary>
		/// Obtient ou définit la date de mise hors flotte.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.OutOfFleetDate_Display))]
		public string OutOfFleetDate { get; set; }

		/// <summary>
		/// Obtient ou définit le type de service.
		/// </summary>
		[Display(ResourceType = typeof(CustomerResource), Name = nameof(CustomerResource.SolutionType_Display))]
		public string SolutionType { get; set; }

		/// <summary>
		/// Obtient ou définit le nom du client détenant le véhicule.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.PersonFullName))]
		public string PersonFullName { get; set; }

		/// <summary>
		/// Obtient ou définit le mode d'attibution du véhicule.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.VehicleBookingMode_Display))]
		public string VehicleBookingMode { get; set; }

		/// <summary>
		/// Obtient ou définit le type de logement avec lequel le personne habite.
		/// </summary>
		[Display(ResourceType = typeof(HousingTypeResource), Name = nameof(HousingTypeResource.HousingType_Display))]
		public string HousingType { get; set; }

		/// <summary>
		/// Obtient ou définit le nom de l'organisation.
		/// </summary>
		[Display(ResourceType = typeof(FenteVel.BusinessObject.Resources.Sites.OrganizationResource), Name = nameof(FenteVel.BusinessObject.Resources.Sites.OrganizationResource.Organization_Display))]
		public string OrganizationName { get; set; }

		/// <summary>
		/// Obtient ou définit le nom de l'organisation mère.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.ParentOrganizationName))]
		public string ParentOrganizationName { get; set; }

		/// <summary>
		/// Obtient ou définit le nom du parking du véhicule.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.ParkingName))]
		public string ParkingName { get; set; }

		/// <summary>
		/// Obtient ou définit le code postal du parking.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.ParkingPostalCode))]
		public string ParkingPostalCode { get; set; }

		/// <summary>
		/// Obtient ou définit la ville du parking.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.ParkingCity))]
		public string ParkingCity { get; set; }

		/// <summary>
		/// Obtient ou définit le nom du responsable du parking.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.ParkingManagerName))]
		public string ParkingManagerName { get; set; }

		/// <summary>
		/// Obtient ou définit le téléphone du responsable du parking.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.ParkingManagerPhone))]
		public string ParkingManagerPhone { get; set; }

		/// <summary>
		/// Obtient ou définit le type de véhicule.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.VehicleType_Display))]
		public string VehicleType { get; set; }

		/// <summary>
		/// Obtient ou définit la marque du véhicule.
		/// </summary>
		[Display(ResourceType = typeof(BrandResource), Name = nameof(BrandResource.Brand_Display))]
		public string Brand { get; set; }

		/// <summary>
		/// Obtient ou définit le nom du modèle.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.ModelName))]
		public string ModelName { get; set; }

		/// <summary>
		/// Obtient ou définit le numéro d'identification.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.IdentificationNumber))]
		public string IdentificationNumber { get; set; }

		/// <summary>
		/// Obtient ou définit le type de carburant.
		/// </summary>
		[Display(ResourceType = typeof(CarResource), Name = nameof(CarResource.FuelType_Display))]
		public string FuelType { get; set; }

		/// <summary>
		/// Obtient ou définit le flag hybride.
		/// </summary>
		[Display(ResourceType = typeof(CarResource), Name = nameof(CarResource.Hybrid_Display))]
		public string Hybrid { get; set; }

		/// <summary>
		/// Obtient ou définit le type de boite de vitesse.
		/// </summary>
		[Display(ResourceType = typeof(CarResource), Name = nameof(CarResource.GearBoxType_Display))]
		public string GearBoxType { get; set; }

		/// <summary>
		/// Obtient ou définit le nombre de places.
		/// </summary>
		[Display(ResourceType = typeof(CarResource), Name = nameof(CarResource.PlaceNumber_Display))]
		public byte? PlaceNumber { get; set; }

		/// <summary>
		/// Obtient ou définit la capacité du coffre.
		/// </summary>
		[Display(ResourceType = typeof(CarResource), Name = nameof(CarResource.BootVolume_Display))]
		[CultureUnitSystemVolumeDefault]
		public string BootVolume { get; set; }

		/// <summary>
		/// Obtient ou définit la date de première immatriculation.
		/// </summary>
		[Display(ResourceType = typeof(RegistrationResource), Name = nameof(RegistrationResource.FirstRegistrationDate_Display))]
		public string FirstRegistrationDate { get; set; }

		/// <summary>
		/// Obtient ou définit les émissions de C02.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.CarboneDioxide))]
		public decimal? CarboneDioxide { get; set; }

		/// <summary>
		/// Obtient ou définit la distance de départ.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.StartDistance))]
		[CultureUnitSystemLengthDefault]
		public string StartDistance { get; set; }

		/// <summary>
		/// Obtient ou définit la distance d'arrivée.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.EndDistance))]
		[CultureUnitSystemLengthDefault]
		public string EndDistance { get; set; }

		/// <summary>
		/// Obtient ou définit la date de mise en service.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.StartDate_Display))]
		public string StartDate { get; set; }

		/// <summary>
		/// Obtient ou définit la date de fin de mise en service.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.EndDate_Display))]
		public string EndDate { get; set; }

		/// <summary>
		/// Obtient ou définit le nom du support client.
		/// </summary>
		[Display(ResourceType = typeof(FenteVel.BusinessObject.Resources.Sites.OrganizationResource), Name = nameof(FenteVel.BusinessObject.Resources.Sites.OrganizationResource.CustomerSupportName_Display))]
		public string CustomerSupportName { get; set; }

		/// <summary>
		/// Obtient ou définit le phone du support client.
		/// </summary>
		[Display(ResourceType = typeof(FenteVel.BusinessObject.Resources.Sites.OrganizationResource), Name = nameof(FenteVel.BusinessObject.Resources.Sites.OrganizationResource.CustomerSupportPhoneNumber_Display))]
		public string CustomerSupportPhoneNumber { get; set; }

		/// <summary>
		/// Obtient ou définit le nom du locataire.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.RenterName_Display))]
		public string RenterName { get; set; }

		/// <summary>
		/// Obtient ou définit le téléphone du locataire.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.RenterPhoneNumber_Display))]
		public string RenterPhoneNumber { get; set; }

		/// <summary>
		/// Obtient ou définit le libellé de la categorie tarifaire.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.RateCategoryName))]
		public string RateCategoryName { get; set; }

		/// <summary>
		/// Obtient ou définit la description du véhicule.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.Description_Display))]
		public string Description { get; set; }

		/// <summary>
		/// Obtient ou définit la distance mensuelle.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.MonthlyDistance))]
		[CultureUnitSystemLengthDefault]
		public string MonthlyDistance { get; set; }

		/// <summary>
		/// Obtient ou définit la distance du véhicule.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.Distance))]
		[CultureUnitSystemLengthDefault]
		public string Distance { get; set; }

		/// <summary>
		/// Obtient ou définit la distance parcourue par le véhicule.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.TravelledDistance))]
		[CultureUnitSystemLengthDefault]
		public string TravelledDistance { get; set; }

		/// <summary>
		/// Obtient ou définit le nombre de récurrences.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.NumberOfRecurrences))]
		public string NumberOfRecurrences { get; set; }

		/// <summary>
		/// Obtient ou définit le centre du rattachement.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.AttachmentCenter))]
		public string AttachmentCenter { get; set; }

		/// <summary>
		/// Obtient ou définit l'activation des immobilisateurs.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.Immobilizer))]
		public string ImmobilizerEnable { get; set; }

		/// <summary>
		/// Obtient ou définit le premier fournisseur d'énergie.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.FuelSupplier1_Display))]
		public string FuelSupplier1 { get; set; }

		/// <summary>
		/// Obtient ou définit le premier code d'identification chez un fournisseur d'énergie.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.FuelCode1_Display))]
		public string FuelCode1 { get; set; }

		/// <summary>
		/// Obtient ou définit le second fournisseur d'énergie.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.FuelSupplier2_Display))]
		public string FuelSupplier2 { get; set; }

		/// <summary>
		/// Obtient ou définit le second code d'identification chez un fournisseur d'énergie.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.FuelCode2_Display))]
		public string FuelCode2 { get; set; }

		/// <summary>
		/// Obtient ou définit le contrat du véhicule.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.ContractName))]
		public string ContractName { get; set; }

		/// <summary>
		/// Obtient ou définit le code de casier.
		/// </summary>
		[Display(ResourceType = typeof(VehicleExportResource), Name = nameof(VehicleExportResource.LockerCode))]
		public string LockerCode { get; set; }

		/// <summary>
		/// Obtient ou définit la puissance de la borne de chargement AC.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.ACChargingCapacity_Display))]
		public string ACChargingCapacity { get; set; }

		/// <summary>
		/// Obtient ou définit la puissance de la borne de chargement DC.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.DCChargingCapacity_Display))]
		public string DCChargingCapacity { get; set; }

		/// <summary>
		/// Obtient ou définit le type de prise du véhicule.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.VehicleOutletType_Display))]
		public string VehicleOutletType { get; set; }

		/// <summary>
		/// Obtient ou définit la catégorie du véhicule.
		/// </summary>
		[Display(ResourceType = typeof(VehicleResource), Name = nameof(VehicleResource.AdditionalCategory_Display))]
		public string AdditionalCategory { get; set; }

		public VehicleExport()
		{ }

		/// <summary>
		/// Flattens a vehicle entity and its looked-up context into one row of text cells. Neither
		/// argument may be null because both are read directly. The parameter's nested objects may
		/// be null, and then their cells are left null or empty.
		/// </summary>
		public VehicleExport(VehicleEntity entity, VehicleExportParameter vehicleExportParameter)
		{
			RegistrationNumber = entity.RegistrationNumber;
			DisplayedRegistrationNumber = entity.DisplayedRegistrationNumber;
			// Booleans become localized True/False texts, so the sheet shows words in the user's
			// language instead of raw flags.
			Active = entity.Active ? VehicleExportResource.True : VehicleExportResource.False;
			LastDisablingMotive = entity.LastDisablingMotive;
			IsOutOfFleet = entity.IsOutOfFleet ? VehicleExportResource.True : VehicleExportResource.False;
			// Dates use the short date pattern of the UI culture, so the day and month order
			// follows the user's language. A missing date leaves the cell null.
			OutOfFleetDate = entity.OutOfFleetDate?.ToString("d", CultureInfo.CurrentUICulture);
			SolutionType = entity.SolutionType.ToString();
			// Without a holder the cell is empty. With one, the first and last names are joined by
			// a single space even if one of them is empty.
			PersonFullName = entity.Person != null ? entity.Person.FirstName + " " + entity.Person.LastName : string.Empty;
			// Booking mode only applies to vehicle sharing. If the SolutionType flags lack
			// VehicleSharing, the cell is empty whatever mode is stored.
			VehicleBookingMode = !entity.SolutionType.HasFlag(Pantheon.Entities.SolutionType.TalraLor) ? string.Empty : entity.VehicleBookingMode.GetDisplayName(typeof(VehicleResource));
			// The stored value is written by member name, not by a translated label.
			HousingType = entity.HousingType.ToString();
			OrganizationName = vehicleExportParameter.Organization?.Name;
			ParentOrganizationName = vehicleExportParameter.ParentOrganization?.Name;
			ParkingName = vehicleExportParameter.Location?.Name;
			ParkingPostalCode = vehicleExportParameter.Location?.PostalCode;
			ParkingCity = vehicleExportParameter.Location?.City;
			ParkingManagerName = vehicleExportParameter.Location?.ManagerName;
			ParkingManagerPhone = vehicleExportParameter.Location?.ManagerPhone;
			VehicleType = entity.VehicleType.GetDisplayName(typeof(Wheeler.BusinessObject.Resources.VehicleModelResource));
			// Only Registration is null-checked here. When it is present, its Vehicle,
			// VehicleModel and Brand are expected to be set.
			Brand = vehicleExportParameter.Registration?.Vehicle.VehicleModel.Brand.Name;
			ModelName = vehicleExportParameter.Registration?.Vehicle.VehicleModel.Name;
			IdentificationNumber = vehicleExportParameter.Registration?.IdentificationNumber;
			FuelType = vehicleExportParameter.Registration?.Vehicle.Car?.FuelType.GetDisplayName(typeof(Wheeler.BusinessObject.Resources.CarResource));
			// This reads as: Registration != null ? (Car?.Hybrid ?? false ? True : False) : empty.
			// No registration gives an empty cell, and a registration without car data gives
			// False.
			Hybrid = vehicleExportParameter.Registration != null ? vehicleExportParameter.Registration.Vehicle.Car?.Hybrid ?? false ? VehicleExportResource.True : VehicleExportResource.False : string.Empty;
			GearBoxType = vehicleExportParameter.Registration?.Vehicle.Car?.GearBoxType.GetDisplayName(typeof(Wheeler.BusinessObject.Resources.CarResource));
			PlaceNumber = vehicleExportParameter.Registration?.Seats;
			// Quantities are written with the invariant culture and at most three decimals, so
			// 12.5 stays "12.5" and 1.23456 becomes "1.235". The text has no unit; the unit comes
			// from the property's culture unit attribute.
			BootVolume = vehicleExportParameter.Registration?.Vehicle.Car?.TrunkCapacity?.Value.ToString("0.###", CultureInfo.InvariantCulture) ?? string.Empty;
			FirstRegistrationDate = vehicleExportParameter.Registration?.FirstRegistrationDate?.ToString("d", CultureInfo.CurrentUICulture);
			CarboneDioxide = vehicleExportParameter.Registration?.Vehicle.Car?.CarboneDioxide;
			StartDistance = entity.StartDistance?.Value.ToString("0.###", CultureInfo.InvariantCulture);
			EndDistance = entity.EndDistance?.Value.ToString("0.###", CultureInfo.InvariantCulture);
			StartDate = entity.StartDate?.ToString("d", CultureInfo.CurrentUICulture);
			EndDate = entity.EndDate?.ToString("d", CultureInfo.CurrentUICulture);
			RenterName = entity.RenterName;
			RenterPhoneNumber = entity.RenterPhoneNumber;
			// RateCategory is dereferenced without a check, so the entity must carry one.
			RateCategoryName = entity.RateCategory.Name;
			Description = entity.Description;
			Distance = entity.Distance?.Value.ToString("0.###", CultureInfo.InvariantCulture);
			// The setter has already converted MonthlyDistance to the current culture's unit
			// system, so Value is expressed in that unit.
			MonthlyDistance = vehicleExportParameter.MonthlyDistance?.Value.ToString("0.###", CultureInfo.InvariantCulture);
			// The travelled distance is total distance minus monthly distance, computed only when
			// both exist; for example, 15000 − 1200 gives "13800". UnitsNet subtraction returns
			// the result in the left operand's unit.
			TravelledDistance = (entity.Distance != null && vehicleExportParameter.MonthlyDistance != null ? entity.Distance - vehicleExportParameter.MonthlyDistance : null)?.Value.ToString("0.###", CultureInfo.InvariantCulture);
			// A missing count gives an empty string rather than null, so the cell is blank text.
			NumberOfRecurrences = vehicleExportParameter.NumberOfRecurrences.HasValue
				? vehicleExportParameter.NumberOfRecurrences.ToString()
				: string.Empty;
			AttachmentCenter = entity.AttachmentCenter;
			// Three states: true writes activated, false writes disabled, and null writes not
			// applicable.
			ImmobilizerEnable = entity.ImmobilizerEnable.HasValue
				? entity.ImmobilizerEnable.Value
					? VehicleExportResource.ImmobilizerActivated
					: VehicleExportResource.ImmobilizerDisabled
				: VehicleExportResource.NotApplicable;
			FuelSupplier1 = entity.FuelSupplier1;
			FuelCode1 = entity.FuelCode1;

			FuelSupplier2 = entity.FuelSupplier2;
			FuelCode2 = entity.FuelCode2;

			ContractName = vehicleExportParameter.ContractName;

			CustomerSupportName = vehicleExportParameter.Organization?.CustomerSupportName;
			CustomerSupportPhoneNumber = vehicleExportParameter.Organization?.CustomerSupportPhoneNumber;

			// A locker code is exported for bikes only; every other vehicle type gets null.
			LockerCode = entity.VehicleType == VehicleModelType.Bike
				? entity.LockerCode
				: null;

			// No format or culture is given here, unlike the distances, so the text follows the
			// value's default ToString.
			ACChargingCapacity = entity.ACChargingCapacity.HasValue
				? entity.ACChargingCapacity.ToString()
				: string.Empty;
			DCChargingCapacity = entity.DCChargingCapacity.HasValue
				? entity.DCChargingCapacity.ToString()
				: string.Empty;

			// Written as the enum member name, not a localized display name.
			VehicleOutletType = entity.VehicleOutletType.ToString();

			AdditionalCategory = entity.AdditionalCategory;
		}
	}

	/// <summary>
	/// Représente les paramètres d'export d'un véhicule.
	/// </summary>
	public class VehicleExportParameter
	{
		/// <summary>
		/// Holds the length after conversion to the current culture's unit system, never the raw
		/// assigned unit.
		/// </summary>
		private Length? monthlyDistance;

		/// <summary>
		/// Obtient ou définit la position dans laquelle le véhicule est garé.
		/// </summary>
		public LORMEVEX.BusinessObject.Location Location { get; set; }

		/// <summary>
		/// Obtient ou définit l'immatriculation du véhicule.
		/// </summary>
		public Wheeler.BusinessObject.Registration Registration { get; set; }

		/// <summary>
		/// Obtient ou définit l'organisation auquel le véhicule est rattaché.
		/// </summary>
		public Organization Organization { get; set; }

		/// <summary>
		/// Obtient ou définit l'organisation auquel le véhicule est rattaché via l'entreprise.
		/// </summary>
		public Organization ParentOrganization { get; set; }

		/// <summary>
		/// Obtient ou définit le libellé du contrat.
		/// </summary>
		public string ContractName { get; set; }

		/// <summary>
		/// Obtient ou définit la distance mensuelle du véhicule.
		/// </summary>
		[CultureUnitSystemLengthDefault]
		public Length? MonthlyDistance
		{
			get => monthlyDistance;
			// Each assigned length is converted into the current culture's unit system for this
			// property, so reading it back may return a different unit than was set. Null is
			// stored as null.
			set => monthlyDistance = value.HasValue
				? CultureUnitSystemExtensions.ToCurrentCultureUnitSystem(this, nameof(MonthlyDistance), value.Value)
				: (Length?)null;
		}

		/// <summary>
		/// Obtient ou définit le nombre de récurrences.
		/// </summary>
		public int? NumberOfRecurrences { get; set; }
	}
}
