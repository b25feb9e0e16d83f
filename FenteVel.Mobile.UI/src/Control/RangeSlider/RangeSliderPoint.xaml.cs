/*
 * Draws a round slider thumb and shows a bindable text beside it in a label. The paint handler
 * draws a faint shadow, a light disk and a smaller dot in the enabled color, reading all three
 * colors from application resources. Changes to TextDisplayed reach the label only through the
 * static change callback.
 */
using System;
using Xamarin.Forms;
using SkiaSharp;
using SkiaSharp.Views.Forms;

namespace FenteVel.Mobile.UI.Control.RangeSlider
{
    public partial class RangeSliderPoint : Grid
    {
        /// <summary>
        /// Two-way by default, so a value set here can flow back to the bound source; each change
        /// runs UpdateTextDisplayed.
        /// </summary>
        public static readonly BindableProperty TextDisplayedProperty =
            BindableProperty.Create(
                propertyName: "TextDisplayed",
                returnType: typeof(string),
                declaringType: typeof(RangeSliderPoint),
                defaultValue: default(string),
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: UpdateTextDisplayed);

        public string TextDisplayed
        {
            get => (string)GetValue(TextDisplayedProperty);
            set => SetValue(TextDisplayedProperty, value);
        }

        public RangeSliderPoint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The gradient runs from startColor on the start circle to endColor on the end circle, and
        /// Clamp holds those end colors outside that band.
        /// </summary>
        private SKPaint CreateShadowPaint(SKPoint start, float startRadius, SKPoint end, float endRadius, SKColor startColor, SKColor endColor)
        {
            SKPaint paint = new SKPaint
            {
                Style = SKPaintStyle.Fill,
                IsAntialias = true,
            };

            SKColor[] sweep = { startColor, endColor };

            paint.Shader = SKShader.CreateTwoPointConicalGradient(start, startRadius, end, endRadius, sweep, SKShaderTileMode.Clamp);

            return paint;
        }

        private void SKCanvasView_PaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            SKImageInfo info = args.Info;
            SKCanvas canvas = args.Surface.Canvas;

            // Integer division: a 101×60 surface gives center (50,30) and radius 30.
            SKPoint center = new SKPoint(info.Width / 2, info.Height / 2);
            float radius = Math.Min(info.Height / 2, info.Width / 2);

            // Each key must exist and hold a Color, or the casts below fail at run time.
            Application.Current.Resources.TryGetValue("LightBackgroundColor", out object lightBackgroundColor);
            Application.Current.Resources.TryGetValue("EnabledColor", out object enabledColor);
            Application.Current.Resources.TryGetValue("DarkBackgroundColor", out object darkBackgroundColor);

            SKPaint paint = new SKPaint
            {
                Style = SKPaintStyle.Fill,
                Color = ((Color)lightBackgroundColor).ToSKColor(),
                IsAntialias = true
            };

            // Both circles share the center, so the shadow fades from alpha 64 at 0.8×radius to
            // transparent at the full radius.
            SKPaint shadowPaint = CreateShadowPaint(new SKPoint(center.X, center.Y), radius, center, radius * 0.8f, ((Color)darkBackgroundColor).ToSKColor().WithAlpha(0), ((Color)darkBackgroundColor).ToSKColor().WithAlpha(64));

            // Sweeping 0 to 180 degrees on Skia's downward y-axis covers only the lower half, so
            // the shadow shows beneath the disk.
            canvas.DrawArc(new SKRect(center.X - radius * 0.8f, 0, center.X + radius * 0.8f, center.Y + radius), 0, 180, false, shadowPaint);
            canvas.DrawCircle(center, radius * 0.8f, paint);

            // The same paint is reused for the inner dot, drawn after the disk so it sits on top.
            paint.Color = ((Color)enabledColor).ToSKColor();
            canvas.DrawCircle(center, radius * 0.6f, paint);
        }

        private static void UpdateTextDisplayed(BindableObject bindable, object oldValue, object newValue)
        {
            RangeSliderPoint control = bindable as RangeSliderPoint;

            string textDisplayed = (string)newValue;
            // Null or empty text leaves the label's previous text in place rather than clearing
            // it.
            if (!string.IsNullOrEmpty(textDisplayed))
            {
                control.TextDisplayedLabel.Text = textDisplayed;
            }
        }
    }
}
