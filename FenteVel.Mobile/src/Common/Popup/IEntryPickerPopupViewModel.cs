using System.Collections;
using System.Windows.Input;

namespace FenteVel.Mobile.Common.Popup;

/// <summary>
/// A popup with a search entry whose suggestions can be picked; back picks none.
/// </summary>
public interface IEntryPickerPopupViewModel
{
    ICommand BackCommand { get; }

    string Input { get; set; }

    ICommand SearchCommand { get; }

    IEnumerable Suggestions { get; }
}
