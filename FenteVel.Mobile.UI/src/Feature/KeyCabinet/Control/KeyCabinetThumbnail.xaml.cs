using FenteVel.Mobile.Features.KeyCabinet.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.KeyCabinet.Control
{
    /// <summary>
    /// Badge telling that a booking or vehicle uses a key cabinet; shows the PIN code (or another
    /// text) when one is given, the "key cabinet" label otherwise.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KeyCabinetThumbnail : ContentView
    {
        public static readonly BindableProperty FontSizeProperty =
            BindableProperty.Create(nameof(FontSize), typeof(double), typeof(KeyCabinetThumbnail), 12d,
                propertyChanged: (bindable, _, _) => ((KeyCabinetThumbnail)bindable).UpdateLabel());

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(KeyCabinetThumbnail),
                propertyChanged: (bindable, _, _) => ((KeyCabinetThumbnail)bindable).UpdateLabel());

        public KeyCabinetThumbnail()
        {
            InitializeComponent();
            UpdateLabel();
        }

        public double FontSize
        {
            get => (double)GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        private void UpdateLabel()
        {
            // Called by the property callbacks too, which may run before the XAML is loaded.
            if (TextLabel == null)
            {
                return;
            }

            TextLabel.FontSize = FontSize;
            TextLabel.Text = string.IsNullOrEmpty(Text) ? KeyCabinetResources.KeyCabinet : Text;
        }
    }
}
