/*
 * An SVG image control that recolors its drawing: setting ImageColor runs a static change
 * callback, which replaces the image's transformation list with one solid tint built from the
 * color's hex string. SvgSource is kept as a two-way bindable property beside it.
 */
using System.Collections.Generic;
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using FFImageLoading.Transformations;
using FFImageLoading.Work;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VectorImage : SvgCachedImage
    {
        /// <summary>
        /// Each change to this value, whether set from code or through a binding, goes through
        /// UpdateColor and so retints the image.
        /// </summary>
        public static readonly BindableProperty ImageColorProperty = BindableProperty.Create(
            propertyName: "ImageColor",
            returnType: typeof(Color),
            declaringType: typeof(VectorImage),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: UpdateColor);

        public static readonly BindableProperty SvgSourceProperty = BindableProperty.Create(
            propertyName: "SvgSource",
            returnType: typeof(ImageSource),
            declaringType: typeof(VectorImage),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay);

        public VectorImage()
        {
            InitializeComponent();
        }

        public Color ImageColor
        {
            get => (Color)GetValue(ImageColorProperty);
            set => SetValue(ImageColorProperty, value);
        }

        public ImageSource SvgSource
        {
            get => (ImageSource)GetValue(SvgSourceProperty);
            set => SetValue(SvgSourceProperty, value);
        }

        /// <summary>
        /// Assigns a new list rather than adding to the existing one, so any transformations set
        /// earlier are dropped and only the latest tint applies. EnableSolidColor fills the whole
        /// shape with that one color.
        /// </summary>
        private static void UpdateColor(BindableObject bindable, object oldValue, object newValue)
        {
            Color newColor = (Color)newValue;
            VectorImage imageIcon = bindable as VectorImage;
            imageIcon.Transformations = new List<ITransformation>()
            {
                new TintTransformation(newColor.ToHex()) { EnableSolidColor = true }
            };
        }
    }
}
