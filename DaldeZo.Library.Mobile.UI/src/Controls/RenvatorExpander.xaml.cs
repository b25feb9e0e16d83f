/*
 * Extends the community toolkit Expander with a set of header styling properties and with a header
 * image that turns as the control opens and closes. Each Header bindable property is registered
 * with this class as owner and OneWay mode. Its CLR property only reads or writes that store
 * through GetValue and SetValue, so values from styles, bindings and code all land in the same
 * place. Nothing in this class reads those values itself; they are only kept for bindings to
 * consume. After construction, each IsExpanded change is routed from OnPropertyChanged to
 * OnIsExpandedChanged, which rotates the header image only when Header is a RenvatorImageText.
 */
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static Xamarin.Forms.Button;

namespace DaldeZo.Library.Mobile.UI.Controls;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class RenvatorExpander : Expander
{
    #region BindableProperty

    /// <summary>
    /// With nothing set, this is the enum's zero value, AspectFit.
    /// </summary>
    public static readonly BindableProperty HeaderAspectProperty = BindableProperty.Create("HeaderAspect", typeof(Aspect), typeof(RenvatorExpander), default(Aspect), BindingMode.OneWay);

    public static readonly BindableProperty HeaderBackgroundColorProperty = BindableProperty.Create("HeaderBackgroundColor", typeof(Color), typeof(RenvatorExpander), default(Color), BindingMode.OneWay);

    /// <summary>
    /// The default is Brush.Default rather than null, so a read before any set still returns a
    /// brush object.
    /// </summary>
    public static readonly BindableProperty HeaderBackgroundProperty = BindableProperty.Create("HeaderBackground", typeof(Brush), typeof(RenvatorExpander), Brush.Default, BindingMode.OneWay);

    public static readonly BindableProperty HeaderCharacterSpacingProperty = BindableProperty.Create("HeaderCharacterSpacing", typeof(double), typeof(RenvatorExpander), default(double), BindingMode.OneWay);

    /// <summary>
    /// The default is one ButtonContentLayout with the image on the left and a spacing of 10. A
    /// bindable property hands that same object to every instance that never sets the property,
    /// rather than creating one per control.
    /// </summary>
    public static readonly BindableProperty HeaderContentLayoutProperty = BindableProperty.Create("HeaderContentLayout", typeof(ButtonContentLayout), typeof(RenvatorExpander), new ButtonContentLayout(ButtonContentLayout.ImagePosition.Left, 10), BindingMode.OneWay);

    public static readonly BindableProperty HeaderCornerRadiusProperty = BindableProperty.Create("HeaderCornerRadius", typeof(float), typeof(RenvatorExpander), default(float), BindingMode.OneWay);

    public static readonly BindableProperty HeaderFontAttributesProperty = BindableProperty.Create("HeaderFontAttributes", typeof(FontAttributes), typeof(RenvatorExpander), default(FontAttributes), BindingMode.OneWay);

    public static readonly BindableProperty HeaderFontAutoScalingEnabledProperty = BindableProperty.Create("HeaderFontAutoScalingEnabled", typeof(bool), typeof(RenvatorExpander), default(bool), BindingMode.OneWay);

    public static readonly BindableProperty HeaderFontFamilyProperty = BindableProperty.Create("HeaderFontFamily", typeof(string), typeof(RenvatorExpander), default(string), BindingMode.OneWay);

    public static readonly BindableProperty HeaderFontSizeProperty = BindableProperty.Create("HeaderFontSize", typeof(double), typeof(RenvatorExpander), default(double), BindingMode.OneWay);

    public static readonly BindableProperty HeaderHasShadowProperty = BindableProperty.Create("HeaderHasShadow", typeof(bool), typeof(RenvatorExpander), default(bool), BindingMode.OneWay);

    /// <summary>
    /// -1 is the Xamarin.Forms value for no size request, so by default the header sizes itself.
    /// The image height, image width and header width requests use the same value, and the line
    /// height uses -1 for the platform default.
    /// </summary>
    public static readonly BindableProperty HeaderHeightRequestProperty = BindableProperty.Create("HeaderHeightRequest", typeof(double), typeof(RenvatorExpander), -1.0, BindingMode.OneWay);

    /// <summary>
    /// Both layout options default to Center, as do both text alignments, so an unstyled header
    /// sits centred on both axes.
    /// </summary>
    public static readonly BindableProperty HeaderHorizontalOptionsProperty = BindableProperty.Create("HeaderHorizontalOptions", typeof(LayoutOptions), typeof(RenvatorExpander), LayoutOptions.Center, BindingMode.OneWay);

    public static readonly BindableProperty HeaderHorizontalTextAlignmentProperty = BindableProperty.Create("HeaderHorizontalTextAlignment", typeof(TextAlignment), typeof(RenvatorExpander), TextAlignment.Center, BindingMode.OneWay);

    public static readonly BindableProperty HeaderImageColorProperty = BindableProperty.Create("HeaderImageColor", typeof(Color), typeof(RenvatorExpander), default(Color), BindingMode.OneWay);

    public static readonly BindableProperty HeaderImageHeightRequestProperty = BindableProperty.Create("HeaderImageHeightRequest", typeof(double), typeof(RenvatorExpander), -1.0, BindingMode.OneWay);

    public static readonly BindableProperty HeaderImageSourceProperty = BindableProperty.Create("HeaderImageSource", typeof(ImageSource), typeof(RenvatorExpander), default(ImageSource), BindingMode.OneWay);

    public static readonly BindableProperty HeaderImageWidthRequestProperty = BindableProperty.Create("HeaderImageWidthRequest", typeof(double), typeof(RenvatorExpander), -1.0, BindingMode.OneWay);

    public static readonly BindableProperty HeaderIsOpaqueProperty = BindableProperty.Create("HeaderIsOpaque", typeof(bool), typeof(RenvatorExpander), default(bool), BindingMode.OneWay);

    public static readonly BindableProperty HeaderLineHeightProperty = BindableProperty.Create("HeaderLineHeight", typeof(double), typeof(RenvatorExpander), -1.0, BindingMode.OneWay);

    public static readonly BindableProperty HeaderMarginProperty = BindableProperty.Create("HeaderMargin", typeof(Thickness), typeof(RenvatorExpander), default(Thickness), BindingMode.OneWay);

    public static readonly BindableProperty HeaderPaddingProperty = BindableProperty.Create("HeaderPadding", typeof(Thickness), typeof(RenvatorExpander), default(Thickness), BindingMode.OneWay);

    public static readonly BindableProperty HeaderTextColorProperty = BindableProperty.Create("HeaderTextColor", typeof(Color), typeof(RenvatorExpander), default(Color), BindingMode.OneWay);

    public static readonly BindableProperty HeaderTextDecorationsProperty = BindableProperty.Create("HeaderTextDecorations", typeof(TextDecorations), typeof(RenvatorExpander), TextDecorations.None, BindingMode.OneWay);

    /// <summary>
    /// With no default text the header starts with a null string, not an empty one.
    /// </summary>
    public static readonly BindableProperty HeaderTextProperty = BindableProperty.Create("HeaderText", typeof(string), typeof(RenvatorExpander), default(string), BindingMode.OneWay);

    public static readonly BindableProperty HeaderTextTransformProperty = BindableProperty.Create("HeaderTextTransform", typeof(TextTransform), typeof(RenvatorExpander), default(TextTransform), BindingMode.OneWay);

    public static readonly BindableProperty HeaderVerticalOptionsProperty = BindableProperty.Create("HeaderVerticalOptions", typeof(LayoutOptions), typeof(RenvatorExpander), LayoutOptions.Center, BindingMode.OneWay);

    public static readonly BindableProperty HeaderVerticalTextAlignmentProperty = BindableProperty.Create("HeaderVerticalTextAlignment", typeof(TextAlignment), typeof(RenvatorExpander), TextAlignment.Center, BindingMode.OneWay);

    public static readonly BindableProperty HeaderWidthRequestProperty = BindableProperty.Create("HeaderWidthRequest", typeof(double), typeof(RenvatorExpander), -1.0, BindingMode.OneWay);

    #endregion

    #region Properties

    public Aspect HeaderAspect
    {
        // Each getter unboxes the stored object to the type the property was registered with,
        // which matches what SetValue stored.
        get => (Aspect)GetValue(HeaderAspectProperty);
        // SetValue raises PropertyChanged for this property only when the new value differs from
        // the old one, and bindings that read it are updated from that event.
        set => SetValue(HeaderAspectProperty, value);
    }
    /// <summary>
    /// Lets XAML assign a plain string, such as a colour name or hex value, which the converter
    /// turns into a Brush.
    /// </summary>
    [TypeConverter(typeof(BrushTypeConverter))]
    public Brush HeaderBackground
    {
        get => (Brush)GetValue(HeaderBackgroundProperty);
        set => SetValue(HeaderBackgroundProperty, value);
    }
    public Color HeaderBackgroundColor
    {
        get => (Color)GetValue(HeaderBackgroundColorProperty);
        set => SetValue(HeaderBackgroundColorProperty, value);
    }
    public double HeaderCharacterSpacing
    {
        get => (double)GetValue(HeaderCharacterSpacingProperty);
        set => SetValue(HeaderCharacterSpacingProperty, value);
    }
    public ButtonContentLayout HeaderContentLayout
    {
        get => (ButtonContentLayout)GetValue(HeaderContentLayoutProperty);
        set => SetValue(HeaderContentLayoutProperty, value);
    }
    public float HeaderCornerRadius
    {
        get => (float)GetValue(HeaderCornerRadiusProperty);
        set => SetValue(HeaderCornerRadiusProperty, value);
    }
    public FontAttributes HeaderFontAttributes
    {
        get => (FontAttributes)GetValue(HeaderFontAttributesProperty);
        set => SetValue(HeaderFontAttributesProperty, value);
    }
    public bool HeaderFontAutoScalingEnabled
    {
        get => (bool)GetValue(HeaderFontAutoScalingEnabledProperty);
        set => SetValue(HeaderFontAutoScalingEnabledProperty, value);
    }
    public string HeaderFontFamily
    {
        get => (string)GetValue(HeaderFontFamilyProperty);
        set => SetValue(HeaderFontFamilyProperty, value);
    }
    public double HeaderFontSize
    {
        get => (double)GetValue(HeaderFontSizeProperty);
        set => SetValue(HeaderFontSizeProperty, value);
    }
    public bool HeaderHasShadow
    {
        get => (bool)GetValue(HeaderHasShadowProperty);
        set => SetValue(HeaderHasShadowProperty, value);
    }
    public double HeaderHeightRequest
    {
        get => (double)GetValue(HeaderHeightRequestProperty);
        set => SetValue(HeaderHeightRequestProperty, value);
    }
    public LayoutOptions HeaderHorizontalOptions
    {
        get => (LayoutOptions)GetValue(HeaderHorizontalOptionsProperty);
        set => SetValue(HeaderHorizontalOptionsProperty, value);
    }
    public TextAlignment HeaderHorizontalTextAlignment
    {
        get => (TextAlignment)GetValue(HeaderHorizontalTextAlignmentProperty);
        set => SetValue(HeaderHorizontalTextAlignmentProperty, value);
    }
    public Color HeaderImageColor
    {
        get => (Color)GetValue(HeaderImageColorProperty);
        set => SetValue(HeaderImageColorProperty, value);
    }
    public double HeaderImageHeightRequest
    {
        get => (double)GetValue(HeaderImageHeightRequestProperty);
        set => SetValue(HeaderImageHeightRequestProperty, value);
    }
    /// <summary>
    /// Lets XAML assign a string, such as a file name or a URI, which the converter turns into an
    /// ImageSource.
    /// </summary>
    [TypeConverter(typeof(ImageSourceConverter))]
    public ImageSource HeaderImageSource
    {
        get => (ImageSource)GetValue(HeaderImageSourceProperty);
        set => SetValue(HeaderImageSourceProperty, value);
    }
    public double HeaderImageWidthRequest
    {
        get => (double)GetValue(HeaderImageWidthRequestProperty);
        set => SetValue(HeaderImageWidthRequestProperty, value);
    }
    public bool HeaderIsOpaque
    {
        get => (bool)GetValue(HeaderIsOpaqueProperty);
        set => SetValue(HeaderIsOpaqueProperty, value);
    }
    public double HeaderLineHeight
    {
        get => (double)GetValue(HeaderLineHeightProperty);
        set => SetValue(HeaderLineHeightProperty, value);
    }
    public Thickness HeaderMargin
    {
        get => (Thickness)GetValue(HeaderMarginProperty);
        set => SetValue(HeaderMarginProperty, value);
    }
    public Thickness HeaderPadding
    {
        get => (Thickness)GetValue(HeaderPaddingProperty);
        set => SetValue(HeaderPaddingProperty, value);
    }
    public string HeaderText
    {
        get => (string)GetValue(HeaderTextProperty);
        set => SetValue(HeaderTextProperty, value);
    }
    public Color HeaderTextColor
    {
        get => (Color)GetValue(HeaderTextColorProperty);
        set => SetValue(HeaderTextColorProperty, value);
    }
    public TextDecorations HeaderTextDecorations
    {
        get => (TextDecorations)GetValue(HeaderTextDecorationsProperty);
        set => SetValue(HeaderTextDecorationsProperty, value);
    }
    public TextTransform HeaderTextTransform
    {
        get => (TextTransform)GetValue(HeaderTextTransformProperty);
        set => SetValue(HeaderTextTransformProperty, value);
    }
    public LayoutOptions HeaderVerticalOptions
    {
        get => (LayoutOptions)GetValue(HeaderVerticalOptionsProperty);
        set => SetValue(HeaderVerticalOptionsProperty, value);
    }
    public TextAlignment HeaderVerticalTextAlignment
    {
        get => (TextAlignment)GetValue(HeaderVerticalTextAlignmentProperty);
        set => SetValue(HeaderVerticalTextAlignmentProperty, value);
    }
    public double HeaderWidthRequest
    {
        get => (double)GetValue(HeaderWidthRequestProperty);
        set => SetValue(HeaderWidthRequestProperty, value);
    }

    #endregion

    #region Constructor

    /// <summary>
    /// This builds the RenvatorImageText header and its bindings from the XAML. Until it runs,
    /// Header is not that control, so an IsExpanded change at that point rotates nothing.
    /// </summary>
    public RenvatorExpander()
    {
        // With XamlCompilation set to Compile on the class, the XAML loaded here is compiled at
        // build time, so markup errors show up in the build rather than at this call.
        InitializeComponent();
    }

    #endregion

    #region Methods
    /// <summary>
    /// The base call comes first, so the Expander's own handling and any PropertyChanged
    /// subscribers see the change before the header image starts to turn.
    /// </summary>
    protected override void OnPropertyChanged(string? propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        // Only IsExpanded is handled; any other name falls through, and so does a null name, which
        // matches no case.
        switch (propertyName)
        {
            case nameof(IsExpanded):
                // This runs on every IsExpanded change, whether it comes from a tap on the header,
                // a binding or code, so the image follows the state in each case.
                OnIsExpandedChanged();
                break;
        }
    }

    /// <summary>
    /// Reads the new IsExpanded value directly from the control, so it needs no argument from the
    /// change notification.
    /// </summary>
    private void OnIsExpandedChanged()
    {
        // If the Header is replaced from outside with a view that is not a RenvatorImageText,
        // toggling still works but nothing rotates.
        if (Header is RenvatorImageText imageText)
        {
            // The angle depends only on the current state. Expanding gives 90 and collapsing gives
            // 0, so repeated toggles pass 90, 0, 90 and never any other value, with 500 as the
            // second argument each time.
            imageText.RotateImage(IsExpanded ? 90 : 0, 500);
        }
    }

    #endregion
}
