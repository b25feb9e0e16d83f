/*
 * Lets the user pick or capture a photo, then reads the whole chosen file into a byte array
 * wrapped in a MediaFile.
 */
using System.IO;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Device;
using FileResult = Xamarin.Essentials.FileResult;
using MediaPicker = Xamarin.Essentials.MediaPicker;

namespace DaldeZo.Library.Mobile.Device.Xamarin
{
    /// <summary>
    /// Photos from the camera or the gallery, through Xamarin.Essentials; null when the user
    /// cancels.
    /// </summary>
    public class MediaDeviceService : IMediaDeviceService
    {
        public async Task<MediaFile> PickPhotoAsync() => await ReadAsync(await MediaPicker.PickPhotoAsync());

        public async Task<MediaFile> TakePhotoAsync() => await ReadAsync(await MediaPicker.CapturePhotoAsync());

        static async Task<MediaFile> ReadAsync(FileResult fileResult)
        {
            // A null file result means the user cancelled, and the caller sees this as a null
            // MediaFile.
            if (fileResult is null)
                return null;

            using Stream stream = await fileResult.OpenReadAsync();
            using var memoryStream = new MemoryStream();
            // Copying through a MemoryStream loads the full image into memory; both streams are
            // disposed when the method returns.
            await stream.CopyToAsync(memoryStream);
            return new MediaFile(memoryStream.ToArray());
        }
    }
}
