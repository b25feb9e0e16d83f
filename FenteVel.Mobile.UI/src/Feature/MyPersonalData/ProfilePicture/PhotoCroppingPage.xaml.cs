using System;
using System.IO;
using FenteVel.Mobile.Features.MyPersonalData.ProfilePicture;
using FenteVel.Mobile.UI.Control.Page;
using SkiaSharp;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.MyPersonalData.ProfilePicture
{
    /// <summary>
    /// Shows the picture chosen for the profile and keeps its centred square, the part the
    /// round avatar shows, as the new profile picture.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhotoCroppingPage : NavigationBarPage
    {
        private readonly byte[] _picture;

        public PhotoCroppingPage(byte[] picture)
        {
            InitializeComponent();

            _picture = picture;
            PictureImage.Source = ImageSource.FromStream(() => new MemoryStream(_picture));

            BindViewModel<PhotoCroppingPageViewModel>();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // The frame marks the square that is kept.
            var side = Math.Min(PictureImage.Width, PictureImage.Height);
            if (side > 0)
            {
                CropFrame.WidthRequest = side;
                CropFrame.HeightRequest = side;
            }
        }

        /// <summary>
        /// A picture SkiaSharp cannot read is kept as it is.
        /// </summary>
        private static byte[] CropToCenteredSquare(byte[] picture)
        {
            using var bitmap = SKBitmap.Decode(picture);
            if (bitmap == null)
            {
                return picture;
            }

            var side = Math.Min(bitmap.Width, bitmap.Height);
            var left = (bitmap.Width - side) / 2;
            var top = (bitmap.Height - side) / 2;

            using var image = SKImage.FromBitmap(bitmap);
            using var square = image.Subset(SKRectI.Create(left, top, side, side));
            using var data = square.Encode(SKEncodedImageFormat.Png, 100);
            return data.ToArray();
        }

        private async void OnValidateClicked(object sender, EventArgs e)
        {
            if (BindingContext is PhotoCroppingPageViewModel viewModel)
            {
                await viewModel.ConfirmCropping(CropToCenteredSquare(_picture));
            }
        }
    }
}
