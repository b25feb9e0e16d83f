using FenteVel.BusinessObject.Resources.Anomalies;
using FenteVel.Entities;
using DaldeZo.Library.EnumTranslation;

namespace FenteVel.Mobile.Model
{
    /// <summary>
    /// A zone of the vehicle offered in a picker, shown by its translated name.
    /// </summary>
    public class AnomalyLocalizationWrapper
    {
        public AnomalyLocalization Localization { get; set; }

        /// <summary>
        /// The text the localisation picker shows (its TextPropertyName).
        /// </summary>
        public string Description => ToString();

        public override string ToString() => Localization.GetDisplayName(typeof(AnomalyResource));
    }
}
