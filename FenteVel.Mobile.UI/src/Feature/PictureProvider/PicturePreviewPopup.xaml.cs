/*
 * Shows a picture given as bytes in a popup that closes when tapped. The bytes sit in a bindable
 * property so the XAML markup can bind to them, and the tap handler pops the popup stack.
 */
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.UI.Views;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.PictureProvider
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PicturePreviewPopup : ContentPopupBase
    {
        public PicturePreviewPopup(byte[] picture)
        {
            InitializeComponent();
            Picture = picture;
        }

        public byte[] Picture
        {
            get => (byte[])GetValue(PictureProperty);
            set => SetValue(PictureProperty, value);
        }

        private void OnTapped(object sender, System.EventArgs e)
        {
            PopupNavigation.Instance.PopAsync(true).SafeFireAndForget();
        }
        /// <summary>
        /// Defaults to null, so Picture stays empty until the constructor assigns it.
        /// </summary>
        public static BindableProperty PictureProperty = BindableProperty.Create("Picture", typeof(byte[]), typeof(PicturePreviewPopup), null);
    }
}
