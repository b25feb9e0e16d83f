/*
 * Validates an object with data annotations and stores each error in its ValidationService.
 * ValidateOnPropertyChanged has the PropertyChangedEventHandler signature, so it can be attached
 * to PropertyChanged. It does nothing when ValidationService is null.
 */
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace FenteVel.BusinessObject
{
    public class BaseNotifyObject<T> : NotifyObject
    {
        /// <summary>
        /// JsonIgnore keeps the validation service out of System.Text.Json output.
        /// </summary>
        [JsonIgnore]
        public ValidationService<T> ValidationService { get; protected set; }

        public void ValidateOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (ValidationService != null)
            {
                // Old errors are cleared first so the stored errors reflect only this run. Passing
                // true validates every property, not just required ones. The ValidationContext is
                // built on this while the sender is validated.
                ValidationService.Clear();

                var validationResults = new List<ValidationResult>();

                var validationContext = new ValidationContext(this);

                var IsValid = Validator.TryValidateObject(sender, validationContext, validationResults, true);

                if (!IsValid)
                {
                    foreach (var validationResult in validationResults)
                    {
                        // Each result must carry at least one member name, because First() is
                        // taken as the error's key.
                        ValidationService.AddError(validationResult.MemberNames.First(), validationResult.ErrorMessage);
                    }
                }
            }
        }
    }
}
