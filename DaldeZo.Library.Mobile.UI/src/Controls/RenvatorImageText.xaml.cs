/*
 * A Frame-based control shows an image and a text label together, and a Button.ButtonContentLayout
 * value chooses which side of the text the image sits on. Most appearance settings are plain
 * bindable properties with CLR wrappers. Only ContentLayout and HorizontalTextAlignment have
 * change callbacks, and both call UpdateLayout, which moves InternalImage to another grid cell and
 * sets a margin on InternalLabel. InternalImage, InternalLabel and ThisRenvatorImageTextGrid are
 * assigned by InitializeComponent, so code that uses them needs the constructor to have run.
 * RotateImage animates only the image's rotation and does not touch the layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RenvatorImageText : Frame
    {
        public static readonly BindableProperty AspectProperty = BindableProperty.Create("Aspect", typeof(Aspect), typeof(RenvatorImageText));

        public static readonly BindableProperty CharacterSpacingProperty = BindableProperty.Create("CharacterSpacing", typeof(double), typeof(RenvatorImageText));

        /// <summary>
        /// Defaults to the image on the left with DefaultSpacing (10) between image and text. A new
        /// value calls UpdateLayout, so setting Position Top with Spacing 10 moves the image to
        /// column 1, row 0 and gives the label a top margin of 10.
        /// </summary>
        public static readonly BindableProperty ContentLayoutProperty = BindableProperty.Create("ContentLayout", typeof(Button.ButtonContentLayout), typeof(RenvatorImageText), new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Left, DefaultSpacing), propertyChanged: (bindable, value, newValue) =>
        {
            ((RenvatorImageText)bindable).UpdateLayout();
        });

        public static readonly BindableProperty FontAttributesProperty = BindableProperty.Create("FontAttributes", typeof(FontAttributes), typeof(RenvatorImageText));

        public static readonly BindableProperty FontAutoScalingEnabledProperty = BindableProperty.Create("FontAutoScalingEnabled", typeof(bool), typeof(RenvatorImageText));

        public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create("FontFamily", typeof(string), typeof(RenvatorImageText));

        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(RenvatorImageText));

        /// <summary>
        /// Defaults to Center. It has a change callback because the Right branch of UpdateLayout
        /// reads this value to decide the middle column's width.
        /// </summary>
        public static readonly BindableProperty HorizontalTextAlignmentProperty = BindableProperty.Create("HorizontalTextAlignment", typeof(TextAlignment), typeof(RenvatorImageText), TextAlignment.Center, propertyChanged: (bindable, value, newValue) =>
        {
            ((RenvatorImageText)bindable).UpdateLayout();
        });

        public static readonly BindableProperty ImageColorProperty = BindableProperty.Create("ImageColor", typeof(Color), typeof(RenvatorImageText));

        /// <summary>
        /// -1 is the Xamarin.Forms convention for "no size requested", so the image sizes itself
        /// until a caller sets a value.
        /// </summary>
        public static readonly BindableProperty ImageHeightRequestProperty = BindableProperty.Create("ImageHeightRequest", typeof(double), typeof(RenvatorImageText), -1d);

        public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create("ImageSource", typeof(ImageSource), typeof(RenvatorImageText));

        public static readonly BindableProperty ImageWidthRequestProperty = BindableProperty.Create("ImageWidthRequest", typeof(double), typeof(RenvatorImageText), -1d);

        public static readonly BindableProperty IsOpaqueProperty = BindableProperty.Create("IsOpaque", typeof(bool), typeof(RenvatorImageText));

        /// <summary>
        /// -1 keeps the platform's default line height until a value is set.
        /// </summary>
        public static readonly BindableProperty LineHeightProperty = BindableProperty.Create("LineHeight", typeof(double), typeof(RenvatorImageText), -1d);

        public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(RenvatorImageText));

        public static readonly BindableProperty TextDecorationsProperty = BindableProperty.Create("TextDecorations", typeof(TextDecorations), typeof(RenvatorImageText), TextDecorations.None);

        public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(RenvatorImageText));

        public static readonly BindableProperty TextTransformProperty = BindableProperty.Create("TextTransform", typeof(TextTransform), typeof(RenvatorImageText));

        public static readonly BindableProperty VerticalTextAlignmentProperty = BindableProperty.Create("VerticalTextAlignment", typeof(TextAlignment), typeof(RenvatorImageText), TextAlignment.Center);

        /// <summary>
        /// Being a const, this can be used in ContentLayoutProperty's default above even though it
        /// is declared later in the class.
        /// </summary>
        internal const double DefaultSpacing = 10d;

        public Aspect Aspect
        {
            get => (Aspect)GetValue(AspectProperty);
            set => SetValue(AspectProperty, value);
        }

        public double CharacterSpacing
        {
            get => (double)GetValue(CharacterSpacingProperty);
            set => SetValue(CharacterSpacingProperty, value);
        }

        public Button.ButtonContentLayout ContentLayout
        {
            get => (Button.ButtonContentLayout)GetValue(ContentLayoutProperty);
            set => SetValue(ContentLayoutProperty, value);
        }

        public FontAttributes FontAttributes
        {
            get => (FontAttributes)GetValue(FontAttributesProperty);
            set => SetValue(FontAttributesProperty, value);
        }

        public bool FontAutoScalingEnabled
        {
            get => (bool)GetValue(FontAutoScalingEnabledProperty);
            set => SetValue(FontAutoScalingEnabledProperty, value);
        }

        public string FontFamily
        {
            get => (string)GetValue(FontFamilyProperty);
            set => SetValue(FontFamilyProperty, value);
        }

        public double FontSize
        {
            get => (double)GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }

        public TextAlignment HorizontalTextAlignment
        {
            get => (TextAlignment)GetValue(HorizontalTextAlignmentProperty);
            set => SetValue(HorizontalTextAlignmentProperty, value);
        }

        public Color ImageColor
        {
            get => (Color)GetValue(ImageColorProperty);
            set => SetValue(ImageColorProperty, value);
        }

        public double ImageHeightRequest
        {
            get => (double)GetValue(ImageHeightRequestProperty);
            set => SetValue(ImageHeightRequestProperty, value);
        }

        [TypeConverter(typeof(ImageSourceConverter))]
        public ImageSource ImageSource
        {
            get => (ImageSource)GetValue(ImageSourceProperty);
            set => SetValue(ImageSourceProperty, value);
        }

        public double ImageWidthRequest
        {
            get => (double)GetValue(ImageWidthRequestProperty);
            set => SetValue(ImageWidthRequestProperty, value);
        }

        public bool IsAnimationPlaying => false;

        /// <summary>
        /// Reports false when InternalImage has not been created yet, rather than throwing.
        /// </summary>
        public bool IsLoading => InternalImage?.IsLoading ?? false;

        public bool IsOpaque
        {
            get => (bool)GetValue(IsOpaqueProperty);
            set => SetValue(IsOpaqueProperty, value);
        }

        public double LineHeight
        {
            get => (double)GetValue(LineHeightProperty);
            set => SetValue(LineHeightProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public TextDecorations TextDecorations
        {
            get => (TextDecorations)GetValue(TextDecorationsProperty);
            set => SetValue(TextDecorationsProperty, value);
        }

        public TextTransform TextTransform
        {
            get => (TextTransform)GetValue(TextTransformProperty);
            set => SetValue(TextTransformProperty, value);
        }

        public TextAlignment VerticalTextAlignment
        {
            get => (TextAlignment)GetValue(VerticalTextAlignmentProperty);
            set => SetValue(VerticalTextAlignmentProperty, value);
        }

        /// <summary>
        /// UpdateLayout is not called here. A control that keeps the default ContentLayout and
        /// alignment is never repositioned by this class's code.
        /// </summary>
        public RenvatorImageText()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Animates InternalImage from its current angle to targetRotation over length milliseconds
        /// with a CubicOut easing. For example, RotateImage(180) on an image at 0 turns it to 180
        /// in 500 ms. Calling RotateImage(0) halfway, at about 120, reverses from 120 back to 0.
        /// </summary>
        public void RotateImage(double targetRotation, uint length = 500)
        {
            // Stops any running animation on the image first, so the new animation does not
            // compete with an older one for the Rotation value.
            InternalImage.CancelAnimations();

            // The start value is read after cancelling, so the new animation continues from
            // wherever an interrupted one stopped instead of jumping.
            var currentRotation = InternalImage.Rotation;

            var parentAnimation = new Animation();

            var rotationAnimation = new Animation((r) =>
            {
                InternalImage.Rotation = r;
            }, currentRotation, targetRotation, Easing.CubicOut);

            parentAnimation.Add(0, 1, rotationAnimation);

            // The animation is owned by InternalImage under a fixed name, so the CancelAnimations
            // call above stops it. rate 16 means a tick roughly every 16 ms.
            parentAnimation.Commit(InternalImage, "expanderIconAnimation", length: length, rate: 16);
        }

        /// <summary>
        /// Places the image in one of the four cells around the grid's centre cell, column 1, row
        /// 1. It then gives the label a margin of ContentLayout.Spacing on the side facing the
        /// image. The cases only move the image and change the margin.
        /// </summary>
        private void UpdateLayout()
        {
            // The property-changed callbacks can run before InitializeComponent has created the
            // named elements. In that case nothing is moved.
            if (ThisRenvatorImageTextGrid is null) return;

            switch (ContentLayout.Position)
            {
                // Image at column 0, row 1, left of centre. A left margin on the label creates the
                // gap.
                case Button.ButtonContentLayout.ImagePosition.Left:
                    InternalImage.SetValue(Grid.ColumnProperty, 0);

                    InternalImage.SetValue(Grid.RowProperty, 1);

                    InternalLabel.Margin = new Thickness(ContentLayout.Spacing, 0, 0, 0);

                    break;
                // Image at column 1, row 0, above centre. The gap goes on the label's top.
                case Button.ButtonContentLayout.ImagePosition.Top:
                    InternalImage.SetValue(Grid.ColumnProperty, 1);

                    InternalImage.SetValue(Grid.RowProperty, 0);

                    InternalLabel.Margin = new Thickness(0, ContentLayout.Spacing, 0, 0);

                    break;

                case Button.ButtonContentLayout.ImagePosition.Right:
                    // With Start alignment, the middle column is set to take the remaining width,
                    // so the text sits at the start and the image is pushed to the far side.
                    if (HorizontalTextAlignment == TextAlignment.Start)
                    {
                        ThisRenvatorImageTextGrid.ColumnDefinitions[1].Width = GridLength.Star;
                    }

                    // Image at column 2, row 1, right of centre. A right margin on the label
                    // separates it from the image.
                    InternalImage.SetValue(Grid.ColumnProperty, 2);

                    InternalImage.SetValue(Grid.RowProperty, 1);

                    InternalLabel.Margin = new Thickness(0, 0, ContentLayout.Spacing, 0);

                    break;
                // Image at column 1, row 2, below centre. A bottom margin on the label creates the
                // gap.
                case Button.ButtonContentLayout.ImagePosition.Bottom:
                    InternalImage.SetValue(Grid.ColumnProperty, 1);

                    InternalImage.SetValue(Grid.ColumnProperty, 1);

                    InternalImage.SetValue(Grid.RowProperty, 2);

                    InternalLabel.Margin = new Thickness(0, 0, 0, ContentLayout.Spacing);

                    break;
            }
        }
    }
}
