/*
 * Draws a circular button on a SkiaSharp canvas and runs a command when the button is tapped.
 * Bindable properties hold the colour, stroke, shadow, badge and icon settings. The canvas's paint
 * handler reads them on each render and draws, in order, a filled circle (one colour or a
 * two-colour gradient), an optional stroke ring, an optional shadow arc and an optional badge dot.
 * Property-changed handlers either ask the canvas to repaint, swap the tap gesture recognizer
 * bound to Command, or resize the ButtonContent holder within its AbsoluteLayout.
 */
using System.Windows.Input;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Control
{
    /// <summary>
    /// CircleButton
    /// </summary>
    [ContentProperty("ButtonView")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CircleButton : ContentView
    {
        /// <summary>
        /// BackgroundColorOpacityProperty
        /// </summary>
        public static readonly BindableProperty BackgroundColorOpacityProperty = BindableProperty.Create(
            nameof(BackgroundColorOpacity), typeof(byte), typeof(CircleButton), byte.MaxValue);

        /// <summary>
        /// BackgroundColorProperty
        /// </summary>
        public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(
            nameof(BackgroundColor), typeof(Color), typeof(CircleButton), default(Color),
            propertyChanged: UpdateBackgroundColor);

        /// <summary>
        /// BackgroundEndGradientColorProperty
        /// </summary>
        public static readonly BindableProperty BackgroundEndGradientColorProperty = BindableProperty.Create(
            nameof(BackgroundEndGradientColor), typeof(Color), typeof(CircleButton), default(Color),
            propertyChanged: UpdateBackgroundColor);

        /// <summary>
        /// BackgroundStartGradientColorProperty
        /// </summary>
        public static readonly BindableProperty BackgroundStartGradientColorProperty = BindableProperty.Create(
            nameof(BackgroundStartGradientColor), typeof(Color), typeof(CircleButton), default(Color));

        /// <summary>
        /// CommandProperty
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            nameof(Command), typeof(ICommand), typeof(CircleButton), null,
            propertyChanged: UpdateCommand);

        /// <summary>
        /// HasShadowProperty
        /// </summary>
        public static readonly BindableProperty HasShadowProperty = BindableProperty.Create(
            nameof(HasShadow), typeof(bool), typeof(CircleButton), null);

        /// <summary>
        /// IconImageHeightRatioProperty
        /// </summary>
        public static readonly BindableProperty IconImageHeightRatioProperty = BindableProperty.Create(
            nameof(IconImageHeightRatio), typeof(float), typeof(CircleButton), 0f, propertyChanged: UpdateIconImageHeightRatio);

        /// <summary>
        /// IconImageWidthRatioProperty
        /// </summary>
        public static readonly BindableProperty IconImageWidthRatioProperty = BindableProperty.Create(
            nameof(IconImageWidthRatio), typeof(float), typeof(CircleButton), null,
            propertyChanged: UpdateIconImageWidthRatio);

        /// <summary>
        /// ShadowBackgroundColorProperty
        /// </summary>
        public static readonly BindableProperty ShadowBackgroundColorProperty = BindableProperty.Create(
            nameof(ShadowBackgroundColor), typeof(Color), typeof(CircleButton), null);
        
        /// <summary>
        /// ShadowBackgroundEndGradientColorProperty
        /// </summary>
        public static readonly BindableProperty ShadowBackgroundEndGradientColorProperty = BindableProperty.Create(
            nameof(ShadowBackgroundEndGradientColor), typeof(Color), typeof(CircleButton), default(Color));

        /// <summary>
        /// ShadowBackgroundStartGradientColorProperty
        /// </summary>
        public static readonly BindableProperty ShadowBackgroundStartGradientColorProperty = BindableProperty.Create(
            nameof(ShadowBackgroundStartGradientColor), typeof(Color), typeof(CircleButton), null);

        /// <summary>
        /// ShadowRadiusProperty
        /// </summary>
        public static readonly BindableProperty ShadowRadiusProperty = BindableProperty.Create(
            nameof(ShadowRadius), typeof(float), typeof(CircleButton), 1f);

        /// <summary>
        /// StrokeColorProperty
        /// </summary>
        public static readonly BindableProperty StrokeColorProperty = BindableProperty.Create(
            nameof(StrokeColor), typeof(Color), typeof(CircleButton), null);

        /// <summary>
        /// StrokeWidthProperty
        /// </summary>
        public static readonly BindableProperty StrokeWidthProperty = BindableProperty.Create(
            nameof(StrokeWidth), typeof(float), typeof(CircleButton), null);

        /// <summary>
        /// IsBadgeDisplayedProperty
        /// </summary>
        public static readonly BindableProperty IsBadgeDisplayedProperty = BindableProperty.Create(
            nameof(IsBadgeDisplayed), typeof(bool), typeof(CircleButton), false,
            propertyChanged: UpdateIsBadgeDisplayed);

        /// <summary>
        /// CircleButton class constructor
        /// </summary>
        public CircleButton()
        {
            // Init Xaml page
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// BackgroundColor
        /// </summary>
        public new Color BackgroundColor
        {
            // Hides VisualElement.BackgroundColor with a separate bindable property, so a value
            // set here does not reach the base background. CreateBackgroundPaint reads it, and any
            // value other than Color.Default selects the one-colour fill over the gradient.
            get => (Color)GetValue(BackgroundColorProperty);
            set => SetValue(BackgroundColorProperty, value);
        }

        /// <summary>
        /// BackgroundColorOpacity
        /// </summary>
        public byte BackgroundColorOpacity
        {
            // Alpha applied to every background colour, solid or gradient, replacing each colour's
            // own alpha. The default 255 leaves the fill opaque, and 128 gives about half
            // coverage.
            get => (byte)GetValue(BackgroundColorOpacityProperty);
            set => SetValue(BackgroundColorOpacityProperty, value);
        }

        /// <summary>
        /// BackgroundEndGradientColor
        /// </summary>
        public Color BackgroundEndGradientColor
        {
            // Colour at the top-right end of the background gradient, used only while
            // BackgroundColor is Color.Default; a change here triggers a repaint.
            get => (Color)GetValue(BackgroundEndGradientColorProperty);
            set => SetValue(BackgroundEndGradientColorProperty, value);
        }

        /// <summary>
        /// BackgroundStartGradientColor
        /// </summary>
        public Color BackgroundStartGradientColor
        {
            // Colour at the bottom-left start of the gradient, used only while BackgroundColor is
            // Color.Default. Its property has no change handler, so a new value shows at the next
            // repaint caused by something else.
            get => (Color)GetValue(BackgroundStartGradientColorProperty);
            set => SetValue(BackgroundStartGradientColorProperty, value);
        }

        /// <summary>
        /// BadgeColor
        /// </summary>
        public Color BadgeColor { get; set; }

        /// <summary>
        /// ButtonView
        /// </summary>
        public View ButtonView
        {
            // Forwards to ButtonContent.Content. Because of the ContentProperty attribute on the
            // class, child elements written inside the control in XAML land here instead of
            // replacing the control's own Content.
            get => ButtonContent.Content;
            set => ButtonContent.Content = value;
        }

        /// <summary>
        /// Command
        /// </summary>
        public ICommand Command
        {
            // Setting a command installs a TapGestureRecognizer on this view through
            // UpdateCommand; setting null removes the old command's recognizer and adds none.
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        /// <summary>
        /// HasShadow
        /// </summary>
        public bool HasShadow
        {
            // When true, the paint handler draws the shadow arc after the stroke, so the shadow
            // tints over both the fill and the ring.
            get => (bool)GetValue(HasShadowProperty);
            set => SetValue(HasShadowProperty, value);
        }

        /// <summary>
        /// IconImageHeightRatio
        /// </summary>
        public float IconImageHeightRatio
        {
            // UpdateIconImageHeightRatio stores this as the height of ButtonContent's
            // AbsoluteLayout bounds. The default 0 raises no change event, so the existing bounds
            // stay until a value is assigned.
            get => (float)GetValue(IconImageHeightRatioProperty);
            set => SetValue(IconImageHeightRatioProperty, value);
        }

        /// <summary>
        /// IconImageWidthRatio
        /// </summary>
        public float IconImageWidthRatio
        {
            // UpdateIconImageWidthRatio stores this as the width of ButtonContent's layout bounds,
            // keeping the current position and height.
            get => (float)GetValue(IconImageWidthRatioProperty);
            set => SetValue(IconImageWidthRatioProperty, value);
        }

        /// <summary>
        /// IsBadgeDisplayed
        /// </summary>
        public bool IsBadgeDisplayed
        {
            // Toggling this repaints the canvas so the badge dot appears or vanishes. The dot's
            // colour comes from BadgeColor, a plain property whose changes do not repaint.
            get => (bool)GetValue(IsBadgeDisplayedProperty);
            set => SetValue(IsBadgeDisplayedProperty, value);
        }

        /// <summary>
        /// ShadowBackgroundColor
        /// </summary>
        public Color ShadowBackgroundColor
        {
            // The only colour the shadow gradient uses. It fades from alpha 64 to fully
            // transparent, so only its RGB part matters.
            get => (Color)GetValue(ShadowBackgroundColorProperty);
            set => SetValue(ShadowBackgroundColorProperty, value);
        }

        /// <summary>
        /// ShadowBackgroundEndGradientColor
        /// </summary>
        public Color ShadowBackgroundEndGradientColor
        {
            get => (Color)GetValue(ShadowBackgroundEndGradientColorProperty);
            set => SetValue(ShadowBackgroundEndGradientColorProperty, value);
        }

        /// <summary>
        /// ShadowBackgroundStartGradientColor
        /// </summary>
        public Color ShadowBackgroundStartGradientColor
        {
            get => (Color)GetValue(ShadowBackgroundStartGradientColorProperty);
            set => SetValue(ShadowBackgroundStartGradientColorProperty, value);
        }

        /// <summary>
        /// ShadowRadius
        /// </summary>
        public float ShadowRadius
        {
            // Multiplier for the end-circle radius of the shadow gradient; with the default 1,
            // both circles of the conical gradient share the button radius.
            get => (float)GetValue(ShadowRadiusProperty);
            set => SetValue(ShadowRadiusProperty, value);
        }

        /// <summary>
        /// StrokeColor
        /// </summary>
        public Color StrokeColor
        {
            // Colour of the ring drawn when StrokeWidth is not 0, used with its own alpha.
            get => (Color)GetValue(StrokeColorProperty);
            set => SetValue(StrokeColorProperty, value);
        }

        /// <summary>
        /// StrokeWidth
        /// </summary>
        public float StrokeWidth
        {
            // Width of the ring in canvas units; 0 skips the ring. The ring is drawn inside the
            // circle edge, so larger widths cover more of the filled area rather than enlarging
            // the button.
            get => (float)GetValue(StrokeWidthProperty);
            set => SetValue(StrokeWidthProperty, value);
        }

        #endregion Properties

        #region Events

        /// <summary>
        /// Builds the fill paint as a linear gradient shader between the two points the paint
        /// handler passes, so the first colour in the array sits at the start point.
        /// </summary>
        private SKPaint CreateBackgroundPaint(SKPoint start, SKPoint end)
        {
            var paint = new SKPaint
            {
                Style = SKPaintStyle.Fill,
                IsAntialias = true
            };
            SKColor[] colors;

            // Color.Default is the property's default, so the gradient branch is taken unless
            // BackgroundColor has been set.
            if (BackgroundColor != Color.Default)
            {
                colors = new[] { BackgroundColor.ToSKColor().WithAlpha(BackgroundColorOpacity) };
            }
            else
            {
                colors = new[]
                {
                    BackgroundStartGradientColor.ToSKColor().WithAlpha(BackgroundColorOpacity),
                    BackgroundEndGradientColor.ToSKColor().WithAlpha(BackgroundColorOpacity)
                };
            }

            // Clamp holds the end colours beyond the two points; a single-entry array is passed to
            // the same gradient call.
            paint.Shader = SKShader.CreateLinearGradient(start, end, colors, SKShaderTileMode.Clamp);

            return paint;
        }

        /// <summary>
        /// Builds the shadow paint as a two-point conical gradient between a start circle and an
        /// end circle. It runs from the shadow colour at alpha 64 at position 0 to transparent at
        /// 0.9, with Clamp holding the transparent end beyond that.
        /// </summary>
        private SKPaint CreateShadowPaint(SKPoint start, float startRadius, SKPoint end, float endRadius)
        {
            var paint = new SKPaint
            {
                Style = SKPaintStyle.Fill,
                IsAntialias = true
            };

            // 64 out of 255 gives the strongest part of the shadow about a quarter opacity.
            byte alpha = 64;
            var colors = new[]
            {
                (ShadowBackgroundColor).ToSKColor().WithAlpha(alpha),
                (ShadowBackgroundColor).ToSKColor().WithAlpha(0),
            };

            paint.Shader = SKShader.CreateTwoPointConicalGradient(start, startRadius, end, endRadius, colors,
                new[] { 0f, 0.9f }, SKShaderTileMode.Clamp);

            return paint;
        }

        /// <summary>
        /// Repaints the whole button on each PaintSurface event. Later draws cover earlier ones, so
        /// the order is fill, ring, shadow, badge.
        /// </summary>
        private void SKCanvasView_PaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            var info = e.Info;
            var canvas = e.Surface.Canvas;
            // Clear resets the surface to transparent so nothing from the previous frame shows
            // around the circle.
            canvas.Clear();

            // Integer division on the pixel size: a 101 by 80 surface gives the centre (50, 40).
            var center = new SKPoint(info.Width / 2, info.Height / 2);
            // The radius is half the shorter side, so the circle fits the surface; for 101 by 80
            // it is 40, and the circle spans x 10 to 90.
            var radius = (info.Height > info.Width ? info.Width : info.Height) / 2;

            // Skia's y grows downward, so centre.Y + radius is the bottom edge, and the gradient
            // runs from the bottom-left to the top-right corner of the circle's bounding square.
            // The circle only reaches about 15% to 85% along that diagonal, so the pure start and
            // end colours fall outside it.
            var backgroundPaint = CreateBackgroundPaint(new SKPoint(center.X - radius, center.Y + radius), new SKPoint(center.X + radius, center.Y - radius));

            canvas.DrawCircle(center.X, center.Y, radius, backgroundPaint);

            if (StrokeWidth != 0)
            {
                var strokePaint = new SKPaint
                {
                    Style = SKPaintStyle.Stroke,
                    StrokeWidth = StrokeWidth,
                    Color = StrokeColor.ToSKColor(),
                    IsAntialias = true
                };
                
                // A stroke is centred on its path, so shrinking the path radius by half the width
                // keeps the ring's outer edge on the circle: radius 40 and width 4 give a path at
                // 38 covering 36 to 40.
                canvas.DrawCircle(center.X, center.Y, radius - StrokeWidth / 2, strokePaint);
            }

            if (HasShadow)
            {
                // The gradient starts at the button's own circle and ends at a circle whose centre
                // y is scaled by 1.3 (40 becomes 52) and whose radius is radius * ShadowRadius.
                var shadowPaint = CreateShadowPaint(center, radius, new SKPoint(center.X, center.Y * 1.3f), radius * ShadowRadius);
                // The arc's rectangle runs from y 0 to twice the radius, which matches the circle
                // when the height is the shorter side. Sweeping -270 degrees from 45 goes
                // anticlockwise from the lower right over the top to the lower left. With
                // useCenter false, the chord between those points closes the filled shape, leaving
                // the bottom quarter uncovered.
                canvas.DrawArc(new SKRect(center.X - radius, 0, center.X + radius, radius * 2),
                    45, -270, false, shadowPaint);
            }

            if(IsBadgeDisplayed)
            {
                var paint = new SKPaint
                {
                    Color = BadgeColor.ToSKColor(),
                    IsAntialias = true,
                    Style = SKPaintStyle.Fill
                };

                // The 0.7 * radius offset on both axes puts the badge centre about 0.99 radius
                // from the middle, on the top-right edge; for radius 40 it sits 28 right and 28
                // up, with radius 10.
                canvas.DrawCircle(new SKPoint(center.X + radius * 0.7f, center.Y - radius * 0.7f), radius * 0.25f, paint);
            }
        }

        #endregion Events

        #region Property Changed Handlers

        /// <summary>
        /// Handles BackgroundColor and BackgroundEndGradientColor. The canvas is asked to repaint,
        /// and the next PaintSurface reads the new colours.
        /// </summary>
        private static void UpdateBackgroundColor(BindableObject bindable, object oldValue, object newValue)
        {
            if(bindable is CircleButton circleButton)
                circleButton.CanvasContainer.InvalidateSurface();
        }

        private static void UpdateCommand(BindableObject bindable, object oldValue, object newValue)
        {
            var circleButton = bindable as CircleButton;

            // Each non-null command adds its own TapGestureRecognizer in place of the one for the
            // previous command, and null adds none.
            if(oldValue is ICommand oldCommand)
            {
                // Iterates backwards so RemoveAt does not shift entries still to be checked. Only
                // tap recognizers carrying the old command are removed; other recognizers stay.
                for (var i = circleButton.GestureRecognizers.Count - 1; i >= 0; i--)
                {
                    if (circleButton.GestureRecognizers[i] is TapGestureRecognizer oldTap && oldTap.Command == oldCommand)
                        circleButton.GestureRecognizers.RemoveAt(i);
                }
            }

            if(newValue is ICommand command)
            {
                // Create a TapGestureRecognizer
                var tapGestureRecognizer = new TapGestureRecognizer
                {
                    Command = command
                };

                // Add the TapGestureRecognizer to the button
                circleButton.GestureRecognizers.Add(tapGestureRecognizer);
            }
        }

        /// <summary>
        /// Replaces only the height of ButtonContent's layout bounds with the new value, keeping
        /// its X, Y and width; the float widens to the double that Rectangle takes.
        /// </summary>
        private static void UpdateIconImageHeightRatio(BindableObject bindable, object oldValue, object newValue)
        {
            var circleButton = bindable as CircleButton;
            var ratio = (float)newValue;
            var viewRectangle = AbsoluteLayout.GetLayoutBounds(circleButton.ButtonContent);

            AbsoluteLayout.SetLayoutBounds(circleButton.ButtonContent,
                new Rectangle(viewRectangle.X, viewRectangle.Y, viewRectangle.Width, ratio));
        }

        /// <summary>
        /// Mirrors the height handler for the width, so setting one ratio never resets the other.
        /// </summary>
        private static void UpdateIconImageWidthRatio(BindableObject bindable, object oldValue, object newValue)
        {
            var circleButton = bindable as CircleButton;
            var ratio = (float)newValue;
            var viewRectangle = AbsoluteLayout.GetLayoutBounds(circleButton.ButtonContent);

            AbsoluteLayout.SetLayoutBounds(circleButton.ButtonContent,
                new Rectangle(viewRectangle.X, viewRectangle.Y, ratio, viewRectangle.Height));
        }

        /// <summary>
        /// Repaints so the paint handler reads the new flag; BadgeColor is read at the same time.
        /// </summary>
        private static void UpdateIsBadgeDisplayed(BindableObject bindable, object oldValue, object newValue)
        {
            var circleButton = bindable as CircleButton;

            circleButton.CanvasContainer.InvalidateSurface();
        }

        #endregion Property Changed Handlers
    }
}
