using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Common.Popup;

/// <summary>
/// One choice of a picker popup with its displayed text.
/// </summary>
public interface IPickerCellObservable : ICellObservable
{
    object Choice { get; }

    string Text { get; }
}
