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

        public override string ToString() => Localization.GetDisplayName(typeof(AnomalyResource));
    }
}
