/*
 * A cell view model with no members beyond those of its base class.
 */
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Inventory.AnomalyPicture;

public class AddAnomalyPictureCellViewModel : CellViewModelBase
{
}
