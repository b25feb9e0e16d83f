using FenteVel.Mobile.Common.Popup;
using DaldeZo.Library.Mobile.NewViewModel;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Common.Popup
{
    /// <summary>
    /// Popup where the user types a text, is offered the matching suggestions (shown with
    /// ItemTemplate) and picks one; the back button leaves with no choice. Each change of the text
    /// runs the search.
    /// </summary>
    public class EntryPickerPopup<TViewModel> : Popup<TViewModel>
        where TViewModel : class, IPopupViewModel, IEntryPickerPopupViewModel
    {
        readonly CollectionView _suggestions;

        public EntryPickerPopup(object parameter = null) : base(parameter)
        {
            var backButton = new Xamarin.Forms.Button { Style = (Style)Application.Current.Resources["CancelButtonStyle"], Text = i18n.AppResources.Cancel };
            backButton.SetBinding(Xamarin.Forms.Button.CommandProperty, nameof(IEntryPickerPopupViewModel.BackCommand));

            var input = new Entry { AutomationId = nameof(IEntryPickerPopupViewModel.Input) };
            input.SetBinding(Entry.TextProperty, nameof(IEntryPickerPopupViewModel.Input));
            input.TextChanged += (sender, e) => PopupViewModel?.SearchCommand?.Execute(null);

            _suggestions = new CollectionView { SelectionMode = SelectionMode.Single };
            _suggestions.SetBinding(ItemsView.ItemsSourceProperty, nameof(IEntryPickerPopupViewModel.Suggestions));
            _suggestions.SelectionChanged += (sender, e) => PopupItemSelection.Run(e.CurrentSelection);

            PopupContent = new StackLayout { Children = { input, _suggestions, backButton } };
        }

        public DataTemplate ItemTemplate
        {
            get => _suggestions.ItemTemplate;
            set => _suggestions.ItemTemplate = value;
        }
    }
}
