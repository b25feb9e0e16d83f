using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.UI.NewViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.Popup
{
    /// <summary>
    /// The popup of the app: a card with the view model's title and description, the popup's own
    /// content, then one button per button of the view model. A Title set on the popup itself
    /// replaces the view model's.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Popup : PopupBase
    {
        public static readonly BindableProperty PopupContentProperty = BindableProperty.Create(
            nameof(PopupContent), typeof(View), typeof(Popup),
            propertyChanged: (bindable, oldValue, newValue) => ((Popup)bindable).PopupContentView.Content = (View)newValue);

        public Popup(object parameter = null) : base(parameter)
        {
            InitializeComponent();
        }

        public View PopupContent
        {
            get => (View)GetValue(PopupContentProperty);
            set => SetValue(PopupContentProperty, value);
        }

        /// <summary>
        /// Shows the card at the bottom of the screen instead of its middle.
        /// </summary>
        protected void PlaceAtBottom()
        {
            PopupFrame.Margin = new Thickness(0, 0, 0, -20);
            PopupFrame.VerticalOptions = LayoutOptions.End;
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(Title) && TitleLabel != null && !string.IsNullOrWhiteSpace(Title))
            {
                TitleLabel.Text = Title;
            }
        }
    }

    /// <summary>
    /// Popup with typed access to its view model.
    /// </summary>
    public class Popup<TViewModel> : Popup
        where TViewModel : class, IPopupViewModel
    {
        public Popup(object parameter = null) : base(parameter)
        {
        }

        protected new TViewModel PopupViewModel => BindingContext as TViewModel;
    }

    /// <summary>
    /// Popup sliding up from the bottom of the screen.
    /// </summary>
    public class BottomPopup : Popup
    {
        public BottomPopup(object parameter = null) : base(parameter)
        {
            PlaceAtBottom();
        }
    }

    /// <summary>
    /// Bottom popup with typed access to its view model.
    /// </summary>
    public class BottomPopup<TViewModel> : Popup<TViewModel>
        where TViewModel : class, IPopupViewModel
    {
        public BottomPopup(object parameter = null) : base(parameter)
        {
            PlaceAtBottom();
        }
    }
}
