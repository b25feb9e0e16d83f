using FenteVel.Mobile.Common.Popup;
using DaldeZo.Library.Mobile.NewViewModel;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Common.Popup
{
    /// <summary>
    /// Popup listing the view model's choices as picker cells, with a close link; choosing a cell
    /// or closing gives the popup's result.
    /// </summary>
    public class PickerPopup<TViewModel> : Popup<TViewModel>
        where TViewModel : class, IPopupViewModel, IPickerPopupViewModel
    {
        public PickerPopup(object parameter = null) : base(parameter)
        {
            var choices = new CollectionView
            {
                ItemTemplate = new DataTemplate(typeof(PickerCell)),
                SelectionMode = SelectionMode.Single
            };
            choices.SetBinding(ItemsView.ItemsSourceProperty, nameof(IPickerPopupViewModel.Choices));
            choices.SelectionChanged += (sender, e) => PopupItemSelection.Run(e.CurrentSelection);

            var closeButton = new Xamarin.Forms.Button { Style = (Style)Application.Current.Resources["CancelButtonStyle"], Text = i18n.AppResources.Close };
            closeButton.SetBinding(Xamarin.Forms.Button.CommandProperty, nameof(IPickerPopupViewModel.CloseCommand));

            PopupContent = new StackLayout { Children = { choices, closeButton } };
        }
    }
}
