/*
 * Validates a territory control entity: the name is required and at most 250 characters, the
 * description is optional with the same limit, and the perimeter polygon, when given, must be well
 * formed. Validate reports the combined result of all three helpers.
 */
using FenteVel.BusinessObject.Resources.TerritoryControl;
using FenteVel.Entities;
using DaldeZo.Library.Validation;
using NetTopologySuite.Geometries;
using System.Linq;

namespace FenteVel.BusinessObject.Validation
{
    public class TerritoryControlValidation : ValidationService<TerritoryControlEntity>
    {
        public override bool Validate(TerritoryControlEntity itemToValidate)
        {
            this.Clear();

            ValidateName(itemToValidate.Name, nameof(TerritoryControlEntity.Name), false);
            ValidateDescription(itemToValidate.Description, nameof(TerritoryControlEntity.Description), false);
            ValidatePerimeter(itemToValidate.Perimeter, nameof(TerritoryControlEntity.Perimeter), false);

            return this.IsValid;
        }

        private void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // The length check runs only when ValidateStringRequired returns true, so a missing
            // name yields one error, not two.
            if (this.ValidateStringRequired(itemToValidate, propertyName, TerritoryControlResource.Name_Required))
            {
                this.ValidateStringLength(itemToValidate, 250, propertyName, TerritoryControlResource.Name_Length);
            }
        }

        private void ValidatePerimeter(Polygon itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // A null perimeter is accepted; only a supplied polygon is checked.
            if (itemToValidate != null)
            {
                // A closed ring repeats its first point at the end, so the smallest ring, a
                // triangle, has 4 coordinates. Both checks run, so one polygon can collect both
                // errors.
                if (itemToValidate.Coordinates.Count() < 4)
                {
                    this.AddError(propertyName, TerritoryControlResource.Perimeter_Required);
                }

                // IsValid is the NetTopologySuite topology test, which rejects shapes such as
                // self-intersecting rings.
                if (!itemToValidate.IsValid)
                {
                    this.AddError(propertyName, TerritoryControlResource.Invalid_Perimeter);
                }
            }
        }

        private void ValidateDescription(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateStringLength(itemToValidate, 250, propertyName, TerritoryControlResource.Description_Length);
        }
    }
}
