// Stands in for SkiaSharp.Views.Forms.SKCanvasView: each InvalidateSurface (and each new size) raises
// PaintSurface on a SkiaSharp raster surface of the view's size (its laid-out size, else its requested
// size; one pixel a unit). A view with no size yet is not painted.
using System;
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    public class SKCanvasView : View
    {
        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        public void InvalidateSurface()
        {
            int width = (int)Math.Ceiling(Width > 0 ? Width : WidthRequest);
            int height = (int)Math.Ceiling(Height > 0 ? Height : HeightRequest);
            if (width <= 0 || height <= 0)
                return;

            var info = new SKImageInfo(width, height, SKImageInfo.PlatformColorType, SKAlphaType.Premul);
            using SKSurface surface = SKSurface.Create(info);
            OnPaintSurface(new SKPaintSurfaceEventArgs(surface, info));
        }

        protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e) => PaintSurface?.Invoke(this, e);

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            InvalidateSurface();
        }
    }

    public class SKPaintSurfaceEventArgs : EventArgs
    {
        public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info)
        {
            Surface = surface;
            Info = info;
        }

        public SKSurface Surface { get; }

        public SKImageInfo Info { get; }
    }

    public static class Extensions
    {
        public static SKColor ToSKColor(this Color color) =>
            new SKColor((byte)(color.R * 255), (byte)(color.G * 255), (byte)(color.B * 255), (byte)(color.A * 255));
    }
}
