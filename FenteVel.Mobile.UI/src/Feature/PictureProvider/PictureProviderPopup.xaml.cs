/*
 * Popup that loads its compiled XAML, binds PictureProviderPopupViewModel, and lists its camera
 * and gallery buttons for busy-state disabling.
 */
using FenteVel.Mobile.Features.PictureProvider;
using DaldeZo.Library.Mobile.UI.Views;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.PictureProvider;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class PictureProviderPopup : ContentPopupBase
{
    public PictureProviderPopup() : base()
    {
        InitializeComponent();
        BindViewModel<PictureProviderPopupViewModel>();
        // The button fields are only set by InitializeComponent, so this assignment must come
        // after it.
        ViewsToDisableWhenBusy = new[] { CameraButton, GalleryButton };
    }
}
