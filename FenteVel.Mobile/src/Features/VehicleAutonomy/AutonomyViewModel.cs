/*
 * Holds a vehicle's remaining energy as a 0–1 bar fraction and a display text.
 * UpdateEnergyLeftBarPercentage derives both from the vehicle and writes them through Set.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Bookings.Resources;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;
using UnitsNet;

namespace FenteVel.Mobile.Features.VehicleAutonomy
{
    public class AutonomyViewModel : ViewModelBase
    {
        #region Fields

        private float energyLeftBarPercentage;
        private string energyLeftText;
        #endregion

        public AutonomyViewModel()
        {

        }

        #region Properties
        public float EnergyLeftBarPercentage
        {
            get => energyLeftBarPercentage;
            set => Set(ref energyLeftBarPercentage, value);
        }

        public string EnergyLeftText
        {
            get => energyLeftText;
            set => Set(ref energyLeftText, value);
        }
        #endregion

        #region Public Methods
        public void UpdateEnergyLeftBarPercentage(VehicleBase vehicle)
        {
            // A null vehicle or a missing EnergyPercentageLeft falls through to the else branch,
            // which gives an empty bar and the unknown-value text.
            if (vehicle?.EnergyPercentageLeft is { } energy)
            {
                EnergyLeftBarPercentage = energy / 100.0f;
                // Formats the fraction just assigned, because P multiplies by 100: an energy of 42
                // gives 0.42, shown as 42.00 % with the current culture's separators.
                EnergyLeftText          = string.Format("{0:P2}", EnergyLeftBarPercentage);
            }
            else
            {
                EnergyLeftBarPercentage = 0.0f;
                EnergyLeftText          = BookingsResources.UnknownValue;
            }
        }
        #endregion
    }
}
