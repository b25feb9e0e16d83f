using FenteVel.Mobile.Common.Popup;
using DaldeZo.Library.Mobile.UI.NewViews;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.Popup
{
    /// <summary>
    /// One choice of a picker: its text, highlighted when it is the current choice; a tap runs the
    /// cell's command with the choice.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PickerCell : CellBase<IPickerCellObservable>
    {
        public PickerCell()
        {
            InitializeComponent();
        }
    }
}
