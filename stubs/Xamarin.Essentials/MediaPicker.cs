// Stands in for Xamarin.Essentials.MediaPicker: the camera and the gallery both give back the image
// file named by DeviceSettings.MediaFile; with none set the user cancelled (null).
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class MediaPicker
    {
        public static Task<FileResult> PickPhotoAsync() => Task.FromResult(Picked());

        public static Task<FileResult> CapturePhotoAsync() => Task.FromResult(Picked());

        static FileResult Picked() =>
            string.IsNullOrEmpty(DeviceSettings.MediaFile) ? null : new FileResult(Path.GetFullPath(DeviceSettings.MediaFile));
    }

    public class FileResult
    {
        public FileResult(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }

        public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(FullPath));
    }
}
