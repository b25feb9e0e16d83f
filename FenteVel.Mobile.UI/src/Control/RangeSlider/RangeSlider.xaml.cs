/*
 * Draws a pill-shaped slider track with SkiaSharp and shows start and end text in two child
 * containers. The paint handler clears the canvas and reads its colors from application resources.
 * It fills a rounded rectangle with a vertical gradient, overlays a fading shadow gradient, then
 * draws a diagonal-gradient band across the middle half of the width. The two string properties
 * forward each non-empty new value to StartContainer or EndContainer through their change
 * callbacks.
 */
using SkiaSharp;
using SkiaSharp.Views.Forms;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Control.RangeSlider
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RangeSlider : AbsoluteLayout
    {
        public static readonly BindableProperty StartValueProperty =
            BindableProperty.Create(nameof(StartValue), typeof(string), typeof(RangeSliderPoint), null, BindingMode.OneWay, null, UpdateStartValue);
        public static readonly BindableProperty EndValueProperty =
            BindableProperty.Create(nameof(EndValue), typeof(string), typeof(RangeSliderPoint), null, BindingMode.OneWay, null, UpdateEndValue);

        public RangeSlider()
        {
            // Builds the markup-declared elements, including StartContainer and EndContainer,
            // which the property change callbacks write to.
            InitializeComponent();
        }

        public string EndValue
        {
            get { return (string)GetValue(EndValueProperty); }
            set { SetValue(EndValueProperty, value); }
        }

        public string StartValue
        {
            get { return (string)GetValue(StartValueProperty); }
            set { SetValue(StartValueProperty, value); }
        }

        /// <summary>
        /// Clamp tiling makes pixels past the end point take the last gradient color, which the
        /// shadow paint relies on for its lower quarter.
        /// </summary>
        private SKPaint CreateBackgroundPaint(SKPoint start, SKPoint end, SKColor[] gradient)
        {
            return new SKPaint
            {
                Style = SKPaintStyle.Fill,
                IsAntialias = true,
                Shader = SKShader.CreateLinearGradient(
                    start,
                    end,
                    gradient,
                    SKShaderTileMode.Clamp
                )
            };
        }

        private SKPaint CreateShadowPaint(SKPoint start, SKPoint end, SKColor[] gradient)
        {
            return new SKPaint
            {
                Style = SKPaintStyle.Fill,
                IsAntialias = true,
                Shader = SKShader.CreateLinearGradient(
                    start,
                    end,
                    gradient,
                    SKShaderTileMode.Clamp
                )
            };
        }

        private void SKCanvasView_PaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            SKImageInfo info = args.Info;
            SKCanvas canvas = args.Surface.Canvas;

            canvas.Clear();

            // background gradient
            Application.Current.Resources.TryGetValue("SliderStartGradientColor", out object startGradientColor);
            // A missing key leaves the out value null, and the Color casts below then throw when
            // unboxing it.
            Application.Current.Resources.TryGetValue("SliderEndGradientColor", out object endGradientColor);

            SKColor[] gradientBackground = {
                ((Color)startGradientColor).ToSKColor(),
                ((Color)endGradientColor).ToSKColor()
            };

            // Start and end share the horizontal center, so the gradient runs straight from top to
            // bottom.
            SKPaint backgroundPaint = CreateBackgroundPaint(
                new SKPoint(info.Width / 2, 0),
                new SKPoint(info.Width / 2, info.Height),
                gradientBackground);

            // shadow gradient
            Application.Current.Resources.TryGetValue("SliderStartShadowColor", out object startShadowColor);
            Application.Current.Resources.TryGetValue("SliderMidShadowColor", out object midShadowColor);
            Application.Current.Resources.TryGetValue("SliderEndShadowColor", out object endShadowColor);

            // Alpha steps from 0x80 to 0x40 to 0x00, so the shadow fades to fully transparent at
            // its end point.
            SKColor[] gradientShadow = {
                ((Color)startShadowColor).ToSKColor().WithAlpha(0x80),
                ((Color)midShadowColor).ToSKColor().WithAlpha(0x40),
                ((Color)endShadowColor).ToSKColor().WithAlpha(0x00)
            };

            // Ending at three quarters of the height leaves the bottom quarter clamped to the
            // transparent last color, so the background shows through there.
            SKPaint shadowPaint = CreateShadowPaint(
                new SKPoint(info.Width / 2, 0),
                new SKPoint(info.Width / 2, info.Height * 0.75f),
                gradientShadow);

            // A radius of half the height turns both ends into semicircles: a height of 40 gives
            // radius 20. The integer division happens before the cast, so a height of 41 also
            // gives 20.
            SKRoundRect roundRect = new SKRoundRect(new SKRect(0, 0, info.Width, info.Height), (float)(info.Height / 2));
            canvas.DrawRoundRect(roundRect, backgroundPaint);
            // Drawn after the background so the translucent shadow tints it rather than being
            // covered.
            canvas.DrawRoundRect(roundRect, shadowPaint);

            Application.Current.Resources.TryGetValue("InProgressBookingStartGradientColor", out object startGradientColorRect);
            Application.Current.Resources.TryGetValue("InProgressBookingEndGradientColor", out object endGradientColorRect);
            SKColor[] gradientRect = {
                ((Color)startGradientColorRect).ToSKColor(),
                ((Color)endGradientColorRect).ToSKColor()
            };

            // This gradient runs corner to corner over the whole canvas, so the band below shows
            // only its middle section.
            SKPaint paint = CreateBackgroundPaint(
                new SKPoint(0, 0),
                new SKPoint(info.Width, info.Height),
                gradientRect);

            // Spans 25% to 75% of the width, e.g. x 100 to 300 for a width of 400. It is drawn
            // last, on top of both track layers.
            canvas.DrawRect(new SKRect(info.Width * 0.25f, 0, info.Width * 0.75f, info.Height), paint);
        }

        private static void UpdateEndValue(BindableObject bindable, object oldValue, object newValue)
        {
            RangeSlider slider = bindable as RangeSlider;
            string text = (string)newValue;

            // Null or empty values are skipped, so the container keeps its previous text instead
            // of being blanked.
            if (!string.IsNullOrEmpty(text))
            {
                slider.EndContainer.TextDisplayed = text;
            }
        }

        private static void UpdateStartValue(BindableObject bindable, object oldValue, object newValue)
        {
            RangeSlider slider = bindable as RangeSlider;
            string text = (string)newValue;

            if (!string.IsNullOrEmpty(text))
            {
                slider.StartContainer.TextDisplayed = text;
            }
        }
    }
}
