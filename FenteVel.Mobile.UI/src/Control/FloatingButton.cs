/*
 * Draws a round button on a SkiaSharp canvas, with an optional shadow and an SVG icon on top, and
 * turns its bindable properties into drawing, layout and tap handling. Each property's change
 * callback either pushes the value into a named child (FloatingButtonCanvas, FloatingImage,
 * IconContent) or asks the canvas to repaint. The paint handler then reads HasShadow,
 * IsCommandEnabled and the gradient colors to draw the button. Taps go through a
 * TapGestureRecognizer that UpdateCommand keeps in the control's own GestureRecognizers, and
 * UpdateCommandParameter later edits it.
 */
using System.Linq;
using System.Windows.Input;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FloatingButton : AbsoluteLayout
    {
        /// <summary>
        /// InitializeComponent must run before anything else so the named children exist when
        /// property callbacks touch them.
        /// </summary>
        public FloatingButton()
        {
            InitializeComponent();
            // Reads the disabled fill once from application resources under the key
            // "DisabledColor". If the key is absent, the out value is null and the unboxing cast
            // on the next line throws.
            Application.Current.Resources.TryGetValue(nameof(DisabledColor), out var disbabled);
            DisabledColor = (Color)disbabled;
        }

        /// <summary>
        /// Changing the command makes UpdateCommand replace the tap recognizer that carries it.
        /// </summary>
        public static readonly BindableProperty CommandProperty
            = BindableProperty.Create("Command",
                typeof(ICommand), typeof(FloatingButton), null, BindingMode.TwoWay, null, UpdateCommand, null, null);

        public static readonly BindableProperty CommandParameterProperty
            = BindableProperty.Create("CommandParameter",
                typeof(object), typeof(FloatingButton), null, BindingMode.TwoWay, null, UpdateCommandParameter, null, null);

        /// <summary>
        /// Defaults to false, so a button whose property is never set is painted with
        /// DisabledColor. The callback runs only when the value changes.
        /// </summary>
        public static readonly BindableProperty IsCommandEnabledProperty
            = BindableProperty.Create("IsCommandEnabled",
                typeof(bool), typeof(FloatingButton), false, BindingMode.TwoWay, null, UpdateIsCommandEnabled, null, null);

        public static readonly BindableProperty SvgColorProperty
            = BindableProperty.Create("SvgColor",
                typeof(Color), typeof(FloatingButton), default(Color), BindingMode.TwoWay, null, UpdateSvgColor, null, null);

        public static readonly BindableProperty SvgSourceProperty
            = BindableProperty.Create("SvgSource",
                typeof(string), typeof(FloatingButton), null, BindingMode.TwoWay, null, UpdateSvgSource, null, null);

        /// <summary>
        /// The value becomes the height of IconContent's layout bounds. X, Y and width are kept.
        /// </summary>
        public static readonly BindableProperty IconImageHeightRatioProperty
            = BindableProperty.Create("IconImageHeightRatio", typeof(float), typeof(CircleButton), default(float),
                BindingMode.TwoWay,
                propertyChanged: UpdateIconImageHeightRatio);

        public static readonly BindableProperty IconImageWidthRatioProperty
            = BindableProperty.Create("IconImageWidthRatio", typeof(float), typeof(CircleButton), null,
                BindingMode.TwoWay,
                propertyChanged: UpdateIconImageWidthRatio);

        /// <summary>
        /// Neither gradient color has a change callback, so setting one does not repaint by itself.
        /// The new color shows on the next paint.
        /// </summary>
        public static readonly BindableProperty EnabledEndGradientColorProperty
            = BindableProperty.Create("EnabledEndGradientColor", typeof(Color), typeof(FloatingButton), null, BindingMode.TwoWay);

        public static readonly BindableProperty EnabledStartGradientColorProperty
            = BindableProperty.Create("EnabledStartGradientColor", typeof(Color), typeof(FloatingButton), null, BindingMode.TwoWay);

        public static readonly BindableProperty HasShadowProperty
            = BindableProperty.Create("HasShadow", typeof(bool), typeof(FloatingButton), true, BindingMode.TwoWay, null, OnHasShadowChanged, null, null);

        /// <summary>
        /// A non-null value is copied into both gradient colors, which gives a solid fill when the
        /// button is enabled.
        /// </summary>
        public static readonly BindableProperty BackgroundColorProperty
            = BindableProperty.Create(nameof(BackgroundColor), typeof(Color?), typeof(FloatingButton), null, BindingMode.TwoWay, null, OnBackgroundColorChanged);

        public Color? BackgroundColor
        {
            get => (Color?)GetValue(BackgroundColorProperty);
            set => SetValue(BackgroundColorProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public Color EnabledEndGradientColor
        {
            get => (Color)GetValue(EnabledEndGradientColorProperty);
            set => SetValue(EnabledEndGradientColorProperty, value);
        }

        public Color EnabledStartGradientColor
        {
            get => (Color)GetValue(EnabledStartGradientColorProperty);
            set => SetValue(EnabledStartGradientColorProperty, value);
        }

        public bool HasShadow
        {
            get => (bool)GetValue(HasShadowProperty);
            set => SetValue(HasShadowProperty, value);
        }

        public float IconImageHeightRatio
        {
            get => (float)GetValue(IconImageHeightRatioProperty);
            set => SetValue(IconImageHeightRatioProperty, value);
        }

        public float IconImageWidthRatio
        {
            get => (float)GetValue(IconImageWidthRatioProperty);
            set => SetValue(IconImageWidthRatioProperty, value);
        }

        public bool IsCommandEnabled
        {
            get => (bool)GetValue(IsCommandEnabledProperty);
            set => SetValue(IsCommandEnabledProperty, value);
        }

        public Color SvgColor
        {
            get => (Color)GetValue(SvgColorProperty);
            set => SetValue(SvgColorProperty, value);
        }

        public string SvgSource
        {
            get => (string)GetValue(SvgSourceProperty);
            set => SetValue(SvgSourceProperty, value);
        }

        /// <summary>
        /// Set only in the constructor. The enabled path ignores it.
        /// </summary>
        private Color DisabledColor { get; }

        /// <summary>
        /// Builds a fill whose shader blends between two circles. Color stops 0 and 0.9 mean
        /// endColor is reached at 90% of the way, and Clamp holds it past that.
        /// </summary>
        private SKPaint CreateShadowPaint(SKPoint start, float startRadius, SKPoint end, float endRadius, SKColor startColor, SKColor endColor)
        {
            SKPaint paint = new SKPaint()
            {
                Style = SKPaintStyle.Fill,
                IsAntialias = true
            };
            SKColor[] colors =
            {
                startColor,
                endColor
            };

            paint.Shader = SKShader.CreateTwoPointConicalGradient(start, startRadius, end, endRadius, colors, new float[] { 0, 0.9f }, SKShaderTileMode.Clamp);
            return paint;
        }

        /// <summary>
        /// Called by the canvas whenever its surface is invalidated. Everything is redrawn from
        /// scratch after Clear.
        /// </summary>
        private void SKCanvasView_PaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            SKImageInfo info = e.Info;
            SKCanvas canvas = e.Surface.Canvas;
            canvas.Clear();

            // Integer division on pixel sizes. For example, a 200x150 surface gives center
            // (100,75) and radius 75, half the shorter side.
            SKPoint center = new SKPoint(info.Width / 2, info.Height / 2);
            var radius = (info.Height > info.Width ? info.Width : info.Height) / 2;

            // This resource is needed only when HasShadow is true. The casts below throw if it is
            // missing.
            Application.Current.Resources.TryGetValue("DarkBackgroundColor", out var bg);

            if (HasShadow)
            {
                // The gradient runs from a circle 30 px below center with radius-30 (transparent)
                // to a centered circle with radius-40 (alpha 64 of 255). With radius 75 that is
                // radius 45 at (100,105) to radius 35 at (100,75).
                SKPaint shadow = CreateShadowPaint(new SKPoint(center.X, center.Y + 30), radius - 30, center, radius - 40, ((Color)bg).ToSKColor().WithAlpha(0), ((Color)bg).ToSKColor().WithAlpha(64));
                // With y pointing down, sweeping 0 to 180 degrees draws the lower half of the
                // oval. With useCenter false, the filled shape is that half bounded by its chord.
                // The rect's top is 0, which equals center.Y - radius when height is not greater
                // than width.
                canvas.DrawArc(new SKRect(center.X - radius, 0, center.X + radius, center.Y + radius), 0, 180, false, shadow);
            }

            SKPaint paint = new SKPaint()
            {
                Style = SKPaintStyle.Fill,
                IsAntialias = true
            };

            // Enabled buttons get a diagonal gradient from the bottom-left to the top-right corner
            // of the circle's square. Disabled buttons get a flat color.
            if (IsCommandEnabled)
            {
                SKColor[] colors =
                {
                    EnabledStartGradientColor.ToSKColor(),
                    EnabledEndGradientColor.ToSKColor()
                };

                paint.Shader = SKShader.CreateLinearGradient(new SKPoint(center.X - radius, center.Y + radius), new SKPoint(center.X + radius, center.Y - radius), colors, SKShaderTileMode.Clamp);
            }
            else
            {
                paint.Color = DisabledColor.ToSKColor();
            }

            // Shrinking by 30 px leaves a margin around the face for the shadow. Radius 75 draws a
            // circle of 45.
            canvas.DrawCircle(center.X, center.Y, radius - 30, paint);
        }

        /// <summary>
        /// Null is ignored, so clearing BackgroundColor leaves the gradient colors as they were. No
        /// repaint is requested here.
        /// </summary>
        private static void OnBackgroundColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is null)
            {
                return;
            }

            var control = (FloatingButton)bindable;
            control.EnabledStartGradientColor = control.BackgroundColor.Value;
            control.EnabledEndGradientColor = control.BackgroundColor.Value;
        }

        /// <summary>
        /// Redraws so the shadow appears or disappears at once.
        /// </summary>
        private static void OnHasShadowChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((FloatingButton)bindable).FloatingButtonCanvas.InvalidateSurface();
        }

        /// <summary>
        /// Removes the tap recognizer whose Command equals the old command, then adds one for the
        /// new command with the current CommandParameter. A null new value only removes.
        /// Recognizers holding other commands are left alone.
        /// </summary>
        private static void UpdateCommand(BindableObject bindable,
            object oldValue, object newValue)
        {
            var control = (FloatingButton)bindable;

            if (oldValue is ICommand oldCommand && control.GestureRecognizers.FirstOrDefault(g => g is TapGestureRecognizer t && t.Command == oldCommand) is TapGestureRecognizer oldRecognizer)
            {
                control.GestureRecognizers.Remove(oldRecognizer);
            }

            if (newValue is ICommand command)
            {
                TapGestureRecognizer recognizer = new TapGestureRecognizer()
                {
                    Command = command,
                    CommandParameter = control.CommandParameter
                };
                control.GestureRecognizers.Add(recognizer);
            }
        }

        /// <summary>
        /// Nothing happens when there are no recognizers. Otherwise only the last
        /// TapGestureRecognizer gets the new parameter, which is the one UpdateCommand appended
        /// unless others were added after it.
        /// </summary>
        private static void UpdateCommandParameter(BindableObject bindable,
            object oldValue, object newValue)
        {
            var control = (FloatingButton)bindable;
            if (!control.GestureRecognizers.Any())
            {
                return;
            }
            
            if(control.GestureRecognizers.LastOrDefault(g => g is TapGestureRecognizer) is TapGestureRecognizer tapGesture)
            {
                tapGesture.CommandParameter = newValue;
            }
        }

        /// <summary>
        /// Writes the value into IconContent's layout bounds as height and keeps its X, Y and
        /// width.
        /// </summary>
        private static void UpdateIconImageHeightRatio(BindableObject bindable, object oldValue, object newValue)
        {
            FloatingButton control = bindable as FloatingButton;
            float newHeight = (float)newValue;
            Rectangle currentBounds = AbsoluteLayout.GetLayoutBounds(control.IconContent);
            AbsoluteLayout.SetLayoutBounds(control.IconContent,
                new Rectangle(currentBounds.X, currentBounds.Y,
                    currentBounds.Width, newHeight));
        }

        /// <summary>
        /// Same as the height callback, but replaces the width and keeps the height.
        /// </summary>
        private static void UpdateIconImageWidthRatio(BindableObject bindable, object oldValue, object newValue)
        {
            FloatingButton control = bindable as FloatingButton;
            float newWidth = (float)newValue;
            Rectangle currentBounds = AbsoluteLayout.GetLayoutBounds(control.IconContent);
            AbsoluteLayout.SetLayoutBounds(control.IconContent,
                new Rectangle(currentBounds.X, currentBounds.Y,
                    newWidth, currentBounds.Height));
        }

        /// <summary>
        /// Switching IsEnabled changes whether the layout takes input. The repaint swaps between
        /// the gradient and DisabledColor.
        /// </summary>
        private static void UpdateIsCommandEnabled(BindableObject bindable, object oldValue, object newValue)
        {
            FloatingButton control = bindable as FloatingButton;
            var isEnabled = (bool)newValue;
            control.IsEnabled = isEnabled;
            control.FloatingButtonCanvas.InvalidateSurface();
        }

        /// <summary>
        /// Forwards the color straight to the icon child. Nothing is repainted on the canvas.
        /// </summary>
        private static void UpdateSvgColor(BindableObject bindable, object oldValue, object newValue)
        {
            FloatingButton control = bindable as FloatingButton;
            Color color = (Color)newValue;
            control.FloatingImage.ImageColor = color;
        }

        /// <summary>
        /// Null or empty sources are skipped, so the icon already shown stays in place.
        /// </summary>
        private static void UpdateSvgSource(BindableObject bindable, object oldValue, object newValue)
        {
            FloatingButton control = bindable as FloatingButton;
            var svgSource = (string)newValue;
            if (!string.IsNullOrEmpty(svgSource))
            {
                control.FloatingImage.SvgSource = svgSource;
            }
        }
    }
}
