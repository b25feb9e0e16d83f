/*
 * Turns a vector drawable resource into a Google Maps marker icon by drawing it onto a bitmap at
 * its intrinsic size. It returns null when the resource cannot be loaded.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Gms.Maps.Model;

using AndroidX.Core.Content;

using static Android.Graphics.Bitmap;

namespace FenteVel.Mobile.Android.Helpers;

public static class BitmapDescriptorFactoryExtensions
{
    public static BitmapDescriptor? FromVector(Context context, int vectorResourceId)
    {
        Drawable? vectorDrawable = ContextCompat.GetDrawable(context, vectorResourceId);

        if (vectorDrawable is null)
        {
            return null;
        }

        // Without bounds the drawable has an empty rectangle and Draw would paint nothing.
        vectorDrawable.SetBounds(0, 0, vectorDrawable.IntrinsicWidth, vectorDrawable.IntrinsicHeight);

        if (Config.Argb8888 != null)
        {
            // ARGB_8888 keeps an alpha channel, so transparent parts of the vector stay
            // transparent in the icon.
            Bitmap? bitmap = Bitmap.CreateBitmap(vectorDrawable.IntrinsicWidth, vectorDrawable.IntrinsicHeight, Config.Argb8888);

            if (bitmap != null)
            {
                Canvas? canvas = new Canvas(bitmap);
                vectorDrawable.Draw(canvas);
            }

            return BitmapDescriptorFactory.FromBitmap(bitmap);
        }
        return null;
    }
}
