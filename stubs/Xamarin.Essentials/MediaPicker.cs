// Stands in for Xamarin.Essentials.MediaPicker: the camera and the gallery both give back the picture
// in the image file named by DeviceSettings.MediaFile, as a phone photo: a JPEG file (a picture in
// another format is taken as the camera would take it, into a JPEG in the cache folder); with none set
// the user cancelled (null).
using System;
using System.IO;
using System.Threading.Tasks;
using SkiaSharp;

namespace Xamarin.Essentials
{
    public static class MediaPicker
    {
        public static Task<FileResult> PickPhotoAsync() => Task.FromResult(Picked());

        public static Task<FileResult> CapturePhotoAsync() => Task.FromResult(Picked());

        static FileResult Picked()
        {
            if (string.IsNullOrEmpty(DeviceSettings.MediaFile))
                return null;

            var path = Path.GetFullPath(DeviceSettings.MediaFile);
            if (IsJpeg(path))
                return new FileResult(path);

            using var picture = SKBitmap.Decode(path) ?? throw new InvalidOperationException($"'{path}' is not a picture");
            using var image = SKImage.FromBitmap(picture);
            using var jpeg = image.Encode(SKEncodedImageFormat.Jpeg, 90);
            var photo = Path.Combine(FileSystem.CacheDirectory, $"IMG_{DateTime.Now:yyyyMMdd_HHmmss}.jpg");
            using (var file = File.Create(photo))
                jpeg.SaveTo(file);
            return new FileResult(photo);
        }

        static bool IsJpeg(string path)
        {
            using var file = File.OpenRead(path);
            return file.ReadByte() == 0xFF && file.ReadByte() == 0xD8 && file.ReadByte() == 0xFF;
        }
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
