/*
 * Wraps one eco-driving tip entry for display. The pair's key is exposed as the tip type and its
 * value as the tip text.
 */
using System.Collections.Generic;
using FenteVel.Entities;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Bookings.PreviousBookings.EcoDriving;

public class EcoDrivingTipCellViewModel : CellViewModelBase<KeyValuePair<EcoDrivingType, string>>
{
    public EcoDrivingTipCellViewModel(KeyValuePair<EcoDrivingType, string> data) : base(data)
    {
        // The cell is given no tap command.
        TapCommand = null;
    }

    public EcoDrivingType EcoDrivingTipType => Data.Key;

    public string Tip => Data.Value;
}
