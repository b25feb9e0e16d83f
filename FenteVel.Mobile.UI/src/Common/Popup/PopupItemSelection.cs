using System.Collections.Generic;
using System.Linq;
using FenteVel.Mobile.Common.Popup;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.UI.Common.Popup
{
    /// <summary>
    /// Selecting an item of a popup list does what tapping its cell does: runs the item's tap
    /// command, with the choice of a picker item.
    /// </summary>
    static class PopupItemSelection
    {
        public static void Run(IReadOnlyList<object> selection)
        {
            if (selection?.FirstOrDefault() is not ICellObservable item || item.TapCommand == null)
            {
                return;
            }

            object parameter = item is IPickerCellObservable pickerItem ? pickerItem.Choice : item;
            if (item.TapCommand.CanExecute(parameter))
            {
                item.TapCommand.Execute(parameter);
            }
        }
    }
}
