/*
 * Flattens one intervention into text columns for an export, with column headers read from
 * InterventionResource through Display attributes. The constructor formats each value, and the
 * last column is built by GetComplementaryInformation from the given person role and the
 * intervention's materials. Only the Dealer, ManufacturerLot and PartSupplier roles get that
 * column filled; PartSupplier also gets a list of materials whose type names are read from
 * VehicleResource.
 */
using EBIS.BusinessObject;
using EBIS.Entities;
using FenteVel.Entities;
using TalraLor.Entities;
using DaldeZo.Library.EnumTranslation;
using System.ComponentModel.DataAnnotations;
using System.Resources;
using FenteVel.BusinessObject.Resources.Intervention;
using System;

namespace FenteVel.BusinessObject
{
    public class InterventionExport
    {
        #region Builders
        public InterventionExport() { }

        /// <summary>
        /// intervention.NewVehicle must be non-null, as its Number is read unconditionally; a null
        /// StartDate or Person gives an empty string instead.
        /// </summary>
        public InterventionExport(Intervention intervention, PersonRoleType personRoleType)
        {
            this.Registration = intervention.NewVehicle.Number;
            // In a custom format string the slash is replaced by the current culture's date
            // separator, so the output may not contain literal slashes.
            this.Date = intervention.StartDate.HasValue ? intervention.StartDate.Value.ToString("dd/MM/yyyy") : string.Empty;
            this.Code = intervention.Code;
            this.Type = intervention.Type.GetDisplayName(typeof(InterventionResource));
            this.Status = intervention.Status.GetDisplayName(typeof(InterventionResource));
            // Name comes before FirstName, separated by one space.
            this.Technician = intervention.Person != null ? intervention.Person.Name + " " + intervention.Person.FirstName : string.Empty;
            this.ComplementaryInformations = GetComplementaryInformation(ref personRoleType, ref intervention);
        }
        #endregion

        #region Properties
        [Display(Name = nameof(InterventionResource.Registration_Display), ResourceType = typeof(InterventionResource))]
        public string Registration { get; set; }

        [Display(Name = nameof(InterventionResource.Date_Display), ResourceType = typeof(InterventionResource))]
        public string Date { get; set; }

        [Display(Name = nameof(InterventionResource.Code_Display), ResourceType = typeof(InterventionResource))]
        public string Code { get; set; }

        [Display(Name = nameof(InterventionResource.Type_Display), ResourceType = typeof(InterventionResource))]
        public string Type { get; set; }

        [Display(Name = nameof(InterventionResource.Status_Display), ResourceType = typeof(InterventionResource))]
        public string Status { get; set; }

        [Display(Name = nameof(InterventionResource.Technician_Display), ResourceType = typeof(InterventionResource))]
        public string Technician { get; set; }

        [Display(Name = nameof(InterventionResource.ComplementaryInformations_Display), ResourceType = typeof(InterventionResource))]
        public string ComplementaryInformations { get; set; }
        #endregion

        #region Private methods
        /// <summary>
        /// Returns an empty string unless the role is Dealer, ManufacturerLot or PartSupplier and
        /// InterventionMaterials is non-null. Both arguments are passed by ref but neither is
        /// reassigned, so the caller's values stay unchanged.
        /// </summary>
        private static string GetComplementaryInformation(ref PersonRoleType personRoleType, ref Intervention intervention)
        {
            if (personRoleType == PersonRoleType.Dealer || personRoleType == PersonRoleType.ManufacturerLot || personRoleType == PersonRoleType.PartSupplier)
            {
                if (intervention.InterventionMaterials != null)
                {
                    bool newMaterial;
                    ResourceManager rm;
                    string ComplementaryInformations = string.Empty;

                    // For both vehicle-change types the text starts with the old and new vehicle
                    // numbers, so OldVehicle must be non-null for these types.
                    if (intervention.Type == InterventionType.ChangeOfVehicleInPlace || intervention.Type == InterventionType.UnscheduledVehicleChange)
                    {
                        ComplementaryInformations = $"{InterventionResource.OldVehicle}" + ": " + intervention.OldVehicle.Number + " " + $"{InterventionResource.NewVehicle}" + ": " + intervention.NewVehicle.Number;
                    }

                    if (personRoleType == PersonRoleType.PartSupplier)
                    {
                        // Dismantling, removal of connected objects and unscheduled change list
                        // the materials whose IsReference is false; every other type lists those
                        // whose IsReference is true. Example: an UnscheduledVehicleChange gives
                        // newMaterial false, so its vehicle text is followed by only the
                        // non-reference materials.
                        newMaterial = !(intervention.Type == InterventionType.DismantlingWithoutVehicle || intervention.Type == InterventionType.RemovalOfConnectedObjects || intervention.Type == InterventionType.UnscheduledVehicleChange);
                        // The base name is built from the VehicleResource namespace, so keys can
                        // be composed at runtime below.
                        rm = new ResourceManager($"{ typeof(FenteVel.BusinessObject.Resources.Vehicles.VehicleResource).Namespace}.VehicleResource", typeof(FenteVel.BusinessObject.Resources.Vehicles.VehicleResource).Assembly);
                        intervention.InterventionMaterials.ForEach(material =>
                        {
                            if (material.IsReference == newMaterial)
                            {
                                // Each key is a fixed prefix plus the enum member name; for an
                                // absent key GetString returns null, which interpolates as an
                                // empty string.
                                var type = $"{rm.GetString("MaterielTypeEnum_" + System.Enum.GetName(typeof(MaterialType), material.Material.MaterialType))}";
                                string extra = string.Empty;
                                // Only the first present detail is appended in parentheses,
                                // checked in the order badge reader, phone operator, housing type.
                                if (material.BadgeReaderType.HasValue)
                                {
                                    extra = $" ({rm.GetString("BadgeReaderTypeEnum_" + System.Enum.GetName(typeof(BadgeReaderType), material.BadgeReaderType.Value))})";
                                }
                                else if (material.PhoneOperator != null)
                                {
                                    extra = $" ({rm.GetString("OperatorEnum_" + System.Enum.GetName(typeof(Operator), material.PhoneOperator.Operator))})";
                                }
                                else if (material.HousingType.HasValue)
                                {
                                    extra = $" ({rm.GetString("HousingTypeEntityEnum_" + Enum.GetName(typeof(HousingTypeEntityEnum), material.HousingType))})";
                                }                                    
                                // Each entry starts with a space, as in " Type: 123 (Detail)", so
                                // entries are joined by spaces and the result starts with a space
                                // when no vehicle text precedes them.
                                ComplementaryInformations += $" {type}"+": " + material.Number + extra;
                            }
                        });                        
                    }
                    return ComplementaryInformations;
                }
            }
            return string.Empty;
        }
        #endregion
    }
}
