using System.Collections;
using System.Windows.Input;

namespace FenteVel.Mobile.Common.Popup;

/// <summary>
/// A popup listing choices; closing it picks none.
/// </summary>
public interface IPickerPopupViewModel
{
    IEnumerable Choices { get; }

    ICommand CloseCommand { get; }
}
