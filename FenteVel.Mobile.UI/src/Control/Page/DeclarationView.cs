using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Control.Page
{
    /// <summary>
    /// Banner around its content with a close button that hides it; ShowCloseButton hides the
    /// button for a banner that must stay.
    /// </summary>
    public class DeclarationView : ContentView
    {
        public static readonly BindableProperty ShowCloseButtonProperty = BindableProperty.Create(
            nameof(ShowCloseButton), typeof(bool), typeof(DeclarationView), true);

        public DeclarationView()
        {
            ControlTemplate = new ControlTemplate(() =>
            {
                var closeButton = new Button { HorizontalOptions = LayoutOptions.End, Text = "X", VerticalOptions = LayoutOptions.Start };
                closeButton.SetBinding(IsVisibleProperty, new Binding(nameof(ShowCloseButton), source: this));
                closeButton.Clicked += (sender, e) => IsVisible = false;

                return new Grid { Padding = 10, Children = { new ContentPresenter(), closeButton } };
            });
        }

        public bool ShowCloseButton
        {
            get => (bool)GetValue(ShowCloseButtonProperty);
            set => SetValue(ShowCloseButtonProperty, value);
        }
    }
}
