/*
 * Declares the bindable properties of RenvatorStepper. They cover the look of its step buttons
 * (brush, colour, corners, font, shadow, size, text layout), the look of its own text, and its
 * numeric state: Minimum, Maximum, Increment and Value. The numeric properties work as one unit.
 * Increment's callback sets the private _digits, and Value's coercion rounds to _digits and then
 * clamps to Minimum..Maximum. Each bound is validated against the other bound, and then its
 * coercion pushes Value into the incoming range, which can raise ValueChanged through Value's
 * changed callback. The Clamp calls use NumericExtensions from Xamarin.Forms.Internals.
 */
using Sharpnado.Shades;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    public partial class RenvatorStepper
    {
        /// <summary>
        /// Plain colour for the step buttons, kept beside the ButtonBackground brush. The explicit
        /// OneWay mode means changes flow from a bound source to the stepper only.
        /// </summary>
        public static readonly BindableProperty ButtonBackgroundColorProperty =
        BindableProperty.Create(
            propertyName: "ButtonBackgroundColor",
            returnType: typeof(Color),
            declaringType: typeof(RenvatorStepper),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Brush for the step buttons. Null means no brush is given.
        /// </summary>
        public static readonly BindableProperty ButtonBackgroundProperty =
                                BindableProperty.Create(
                                                        propertyName: "ButtonBackground",
                                                        returnType: typeof(Brush),
                                                        declaringType: typeof(RenvatorStepper),
                                                        defaultValue: null);

        /// <summary>
        /// Corner radius of the step buttons. The validator accepts -1 within a 0.01 tolerance,
        /// because float values may not compare exactly, and it accepts any value of zero or more.
        /// For example, -1.005 counts as -1, and 0 and 12.5 pass. Values such as -0.5 or -2 fail,
        /// and SetValue then throws ArgumentException.
        /// </summary>
        public static readonly BindableProperty ButtonCornerRadiusProperty =
                    BindableProperty.Create(
                    propertyName: "ButtonCornerRadius",
                    returnType: typeof(float),
                    declaringType: typeof(RenvatorStepper),
                    defaultValue: -1.0f,
                                        validateValue: (_, value) =>
                                        {
                                            //-1 = not set
                                            return Math.Abs(((float)value) - (-1.0f)) < 0.01 || (float)value >= 0;
                                        });

        /// <summary>
        /// Font style of the step-button text, kept apart from the FontAttributes that apply to the
        /// stepper's own text.
        /// </summary>
        public static readonly BindableProperty ButtonFontAttributesProperty =
                                                          BindableProperty.Create(propertyName: "ButtonFontAttributes",
                                                                                  returnType: typeof(FontAttributes),
                                                                                  declaringType: typeof(RenvatorButton),
                                                                                  defaultValue: null);

        public static readonly BindableProperty ButtonFontAutoScalingEnabledProperty =
                                                          BindableProperty.Create(propertyName: "ButtonFontAutoScalingEnabled",
                                                                                  returnType: typeof(bool),
                                                                                  declaringType: typeof(RenvatorButton),
                                                                                  defaultValue: null);

        /// <summary>
        /// Font family name for the step-button text. Null names no family.
        /// </summary>
        public static readonly BindableProperty ButtonFontFamilyProperty =
                                                          BindableProperty.Create(propertyName: "ButtonFontFamily",
                                                                                  returnType: typeof(string),
                                                                                  declaringType: typeof(RenvatorButton),
                                                                                  defaultValue: null);

        public readonly static BindableProperty ButtonFontSizeProperty =
                                                          BindableProperty.Create(propertyName: "ButtonFontSize",
                                                                                  returnType: typeof(double),
                                                                                  declaringType: typeof(RenvatorButton),
                                                                                  defaultValue: null);

        public static readonly BindableProperty ButtonHasShadowProperty =
                                BindableProperty.Create(
                                                        propertyName: "ButtonHasShadow",
                                                        returnType: typeof(bool),
                                                        declaringType: typeof(RenvatorStepper),
                                                        defaultValue: true);

        /// <summary>
        /// -1 is the Xamarin.Forms value for an unset size request, so layout decides the button
        /// height.
        /// </summary>
        public static readonly BindableProperty ButtonHeightRequestProperty =
                            BindableProperty.Create(
                                                    propertyName: "ButtonHeightRequest",
                                                    returnType: typeof(double),
                                                    declaringType: typeof(RenvatorStepper),
                                                    defaultValue: -1d);

        /// <summary>
        /// Center is the default both here and in ButtonVerticalTextAlignment, matching
        /// RenvatorButton's own text-alignment defaults.
        /// </summary>
        public readonly static BindableProperty ButtonHorizontalTextAlignmentProperty =
                                                                  BindableProperty.Create(propertyName: "ButtonHorizontalTextAlignment",
                                                                                          returnType: typeof(TextAlignment),
                                                                                          declaringType: typeof(RenvatorButton),
                                                                                          defaultValue: TextAlignment.Center);

        /// <summary>
        /// -1 is the Xamarin.Forms value for the default line height.
        /// </summary>
        public static readonly BindableProperty ButtonLineHeightProperty =
                            BindableProperty.Create(
                                                    propertyName: "ButtonLineHeight",
                                                    returnType: typeof(double),
                                                    declaringType: typeof(RenvatorButton),
                                                    defaultValue: -1d);

        /// <summary>
        /// Inner spacing of the step buttons, as a Thickness of left, top, right and bottom.
        /// </summary>
        public static readonly BindableProperty ButtonPaddingProperty =
                            BindableProperty.Create(
                                                    propertyName: "ButtonPadding",
                                                    returnType: typeof(Thickness),
                                                    declaringType: typeof(RenvatorStepper),
                                                    defaultValue: null);

        /// <summary>
        /// Shades for the step buttons, with the same IEnumerable&lt;Shade&gt; type as
        /// RenvatorButton.Shadow. Each default shade has the stepper that owns it as its Parent.
        /// </summary>
        public static readonly BindableProperty ButtonShadowProperty =
                                BindableProperty.Create(
                                                        propertyName: "ButtonShadow",
                                                        returnType: typeof(IEnumerable<Shade>),
                                                        declaringType: typeof(RenvatorStepper),
                                                        defaultValueCreator: (bo) =>
                                                        {
                                                            // The creator runs once per stepper, so each stepper
                                                            // gets its own collection, and changes to one
                                                            // stepper's shadows never reach another.
                                                            return new ObservableCollection<Sharpnado.Shades.Shade>()
                                                            {
                                                                new Sharpnado.Shades.Shade()
                                                                {
                                                                    // The single default shade is transparent, so no
                                                                    // shadow shows until the collection is replaced or
                                                                    // changed.
                                                                    Parent = (RenvatorStepper)bo,
                                                                    Color = Color.Transparent
                                                                }
                                                            };
                                                        });

        /// <summary>
        /// Colour of the step-button text. TextColor covers the stepper's own text.
        /// </summary>
        public static readonly BindableProperty ButtonTextColorProperty =
                                BindableProperty.Create(
                                                        propertyName: "ButtonTextColor",
                                                        returnType: typeof(Color),
                                                        declaringType: typeof(RenvatorButton),
                                                        defaultValue: null);

        public readonly static BindableProperty ButtonTextDecorationsProperty =
                                                          BindableProperty.Create(propertyName: "ButtonTextDecorations",
                                                                                  returnType: typeof(TextDecorations),
                                                                                  declaringType: typeof(RenvatorButton),
                                                                                  defaultValue: TextDecorations.None);

        /// <summary>
        /// Casing applied to the step-button text. TextTransform is its counterpart for the
        /// stepper's own text.
        /// </summary>
        public static readonly BindableProperty ButtonTextTransformProperty =
                    BindableProperty.Create(propertyName: "ButtonTextTransform",
                                            returnType: typeof(TextTransform),
                                            declaringType: typeof(RenvatorButton),
                                            defaultValue: null);

        public readonly static BindableProperty ButtonVerticalTextAlignmentProperty =
                                                                BindableProperty.Create(propertyName: "ButtonVerticalTextAlignment",
                                                                                        returnType: typeof(TextAlignment),
                                                                                        declaringType: typeof(RenvatorButton),
                                                                                        defaultValue: TextAlignment.Center);

        /// <summary>
        /// -1 is the Xamarin.Forms value for an unset size request, so layout decides the button
        /// width.
        /// </summary>
        public static readonly BindableProperty ButtonWidthRequestProperty =
                            BindableProperty.Create(
                                                    propertyName: "ButtonWidthRequest",
                                                    returnType: typeof(double),
                                                    declaringType: typeof(RenvatorStepper),
                                                    defaultValue: -1d);

        /// <summary>
        /// From here on, most properties style the stepper's own text and not the buttons; this one
        /// sets the spacing between characters.
        /// </summary>
        public static readonly BindableProperty CharacterSpacingProperty =
                            BindableProperty.Create(
                                                                    propertyName: "CharacterSpacing",
                                                                    returnType: typeof(double),
                                                                    declaringType: typeof(RenvatorStepper),
                                                                    defaultValue: null);

        public static readonly BindableProperty FontAttributesProperty =
                            BindableProperty.Create(
                                                                        propertyName: "FontAttributes",
                                                                        returnType: typeof(FontAttributes),
                                                                        declaringType: typeof(RenvatorStepper),
                                                                        defaultValue: null);

        public static readonly BindableProperty FontAutoScalingEnabledProperty =
                    BindableProperty.Create(
                                                                        propertyName: "FontAutoScalingEnabled",
                                                                        returnType: typeof(bool),
                                                                        declaringType: typeof(RenvatorStepper),
                                                                        defaultValue: null);

        public static readonly BindableProperty FontFamilyProperty =
                            BindableProperty.Create(
                                                                    propertyName: "FontFamily",
                                                                    returnType: typeof(string),
                                                                    declaringType: typeof(RenvatorStepper),
                                                                    defaultValue: default(string));

        /// <summary>
        /// Font bundles family, size and attributes into one value. FontFamily, FontSize and
        /// FontAttributes set the same things one at a time.
        /// </summary>
        public static readonly BindableProperty FontProperty =
                            BindableProperty.Create(
                                                                nameof(Font),
                                                                typeof(Font),
                                                                typeof(RenvatorStepper),
                                                                null);

        public static readonly BindableProperty FontSizeProperty =
                            BindableProperty.Create(
                                                                propertyName: "FontSize",
                                                                        returnType: typeof(double),
                                                                        declaringType: typeof(RenvatorStepper),
                                                                        defaultValue: null);

        /// <summary>
        /// Horizontal alignment of the stepper's own text. VerticalTextAlignment covers the other
        /// axis.
        /// </summary>
        public static readonly BindableProperty HorizontalTextAlignmentProperty =
        BindableProperty.Create(
                                                                propertyName: "HorizontalTextAlignment",
                                                                returnType: typeof(TextAlignment),
                                                                declaringType: typeof(RenvatorStepper),
                                                                defaultValue: null);

        /// <summary>
        /// Decimal places used to round Value. It starts at 4, which matches the default Increment
        /// of 1. Increment's changed callback does not run for its default value, so this
        /// initializer covers that case. Each stepper keeps its own digits, set from its own
        /// Increment.
        /// </summary>
        int _digits = 4;

        /// <summary>
        /// Each change recomputes the rounding digits as -log10(Increment) + 4, truncated and kept
        /// within 1 to 15. For example, 1 gives 4, 0.1 gives 5, 0.5 gives 4 (4.30 truncated), 0.001
        /// gives 7 and 100 gives 2. A value of 1,000,000 gives -2, which is raised to 1. An
        /// Increment of 0 gives positive infinity, which the clamp turns into 15. Value is not
        /// re-rounded here, so the new digit count applies from the next time Value is set.
        /// </summary>
        public static readonly BindableProperty IncrementProperty =
            BindableProperty.Create(
                propertyName: "Increment",
                returnType: typeof(double),
                declaringType: typeof(RenvatorStepper),
                defaultValue: 1d,
                propertyChanged: (b, o, n) => { ((RenvatorStepper)b)._digits = (int)NumericExtensions.Clamp(-Math.Log10((double)n) + 4, 1, 15); });

        /// <summary>
        /// -1 is the Xamarin.Forms value for the default line height.
        /// </summary>
        public static readonly BindableProperty LineHeightProperty =
                            BindableProperty.Create(
                                                                    propertyName: "LineHeight",
                                                                    returnType: typeof(double),
                                                                    declaringType: typeof(RenvatorStepper),
                                                                    defaultValue: -1d);

        /// <summary>
        /// Upper bound of Value, 100 by default, so a new stepper runs from 0 to 100. SetValue runs
        /// validation before coercion, so a rejected Maximum throws before Value is touched, and
        /// only an accepted one goes on to clamp Value. With Minimum at 0, setting Maximum to 0 or
        /// -5 throws, while 0.5 passes.
        /// </summary>
        public static readonly BindableProperty MaximumProperty =
                    BindableProperty.Create(
                                propertyName: "Maximum",
                                returnType: typeof(double),
                                declaringType: typeof(RenvatorStepper),
                                defaultValue: 100d,
                                validateValue: (bindable, value) =>
                                {
                                    // The validator receives only the incoming value, so the
                                    // current Minimum has to be read from the stepper itself.
                                    var stepper = (RenvatorStepper)bindable;
                                    // Maximum must be strictly greater than the current Minimum.
                                    // An equal or smaller value fails validation, and SetValue
                                    // throws ArgumentException. To move the range past its current
                                    // bounds, set the bounds in an order that keeps Minimum below
                                    // Maximum at every step. For example, to go from 0..100 to
                                    // 200..300, set Maximum to 300 first and then Minimum to 200.
                                    return ((double)value) > stepper.Minimum;
                                },
                                coerceValue: (bindable, value) =>
                                {
                                    var stepper = (RenvatorStepper)bindable;
                                    // Coercion runs before the new Maximum is stored, while
                                    // Value's own coercion still sees the old Maximum. That is why
                                    // Value is clamped against the incoming bound here. For
                                    // example, with Value at 80, lowering Maximum from 100 to 50
                                    // leaves Value at 50. Setting Value here also re-rounds it and
                                    // can raise ValueChanged.
                                    stepper.Value = stepper.Value.Clamp(stepper.Minimum, (double)value);
                                    // The bound itself is stored unchanged.
                                    return value;
                                });

        /// <summary>
        /// Lower bound of Value, 0 by default. As with Maximum, validation runs first. With Maximum
        /// at 100, setting Minimum to 100 or 150 throws and leaves Value alone. Setting it to 99.9
        /// passes and, with Value at 50, raises Value to 99.9.
        /// </summary>
        public static readonly BindableProperty MinimumProperty =
                    BindableProperty.Create(
                            propertyName: "Minimum",
                            returnType: typeof(double),
                            declaringType: typeof(RenvatorStepper),
                            defaultValue: default(double),
                            validateValue: (bindable, value) =>
                            {
                                // The current Maximum is read from the stepper for the same reason
                                // the Maximum validator reads Minimum.
                                var stepper = (RenvatorStepper)bindable;
                                // Minimum must be strictly below the current Maximum. An equal or
                                // larger value fails validation, and SetValue throws
                                // ArgumentException.
                                return ((double)value) < stepper.Maximum;
                            },
                            coerceValue: (bindable, value) =>
                            {
                                var stepper = (RenvatorStepper)bindable;
                                // Like Maximum, this clamps against the incoming bound, because
                                // the new Minimum is not stored yet. For example, with Value at
                                // 10, raising Minimum from 0 to 20 leaves Value at 20.
                                stepper.Value = stepper.Value.Clamp((double)value, stepper.Maximum);
                                // The incoming Minimum is returned as given, so it is not rounded
                                // to _digits the way Value is.
                                return value;
                            });

        public static readonly BindableProperty TextColorProperty =
                            BindableProperty.Create(
                                                                propertyName: "TextColor",
                                                                            returnType: typeof(Color),
                                                                            declaringType: typeof(RenvatorStepper),
                                                                            defaultValue: null);

        public static readonly BindableProperty TextDecorationsProperty =
                    BindableProperty.Create(
                                propertyName: "TextDecorations",
                                returnType: typeof(TextDecorations),
                                declaringType: typeof(RenvatorStepper),
                                defaultValue: null);

        /// <summary>
        /// Text is not derived from Value, and setting Value does not change it.
        /// </summary>
        public static readonly BindableProperty TextProperty =
                            BindableProperty.Create(
                                                                    propertyName: "Text",
                                                                    returnType: typeof(string),
                                                                    declaringType: typeof(RenvatorStepper),
                                                                    defaultValue: default(string));

        public static readonly BindableProperty TextTransformProperty =
                    BindableProperty.Create(propertyName: "TextTransform",
                                            returnType: typeof(TextTransform),
                                            declaringType: typeof(RenvatorButton),
                                            defaultValue: null);

        public static readonly BindableProperty UseNativeControlProperty =
            BindableProperty.Create(
                propertyName: "UseNativeControl",
                returnType: typeof(bool),
                declaringType: typeof(RenvatorStepper),
                defaultValue: true);

        /// <summary>
        /// The binding is two-way by default, so a bound source receives the rounded, clamped value
        /// back.
        /// </summary>
        public static readonly BindableProperty ValueProperty =
                            BindableProperty.Create(
                                                                propertyName: "Value",
                                                                returnType: typeof(double),
                                                                declaringType: typeof(RenvatorStepper),
                                                                defaultValue: 0.0,
                                                                defaultBindingMode: BindingMode.TwoWay,
                                                                propertyChanged: (BindableObject bindable, object oldValue, object newValue) =>
                                                                {
                                                                    // The ?. builds the ValueChangedEventArgs only when
                                                                    // a handler is attached; with none, the change is
                                                                    // stored silently. Because the Minimum and Maximum
                                                                    // coercions assign Value before their new bound is
                                                                    // stored, a handler that reads Minimum or Maximum
                                                                    // from the sender during that event still sees the
                                                                    // old bound.
                                                                    RenvatorStepper stepper = (RenvatorStepper)bindable;
                                                                    // This runs only when the stored value actually
                                                                    // changes. Both arguments are the rounded, clamped
                                                                    // values, so a set that coerces to the current value
                                                                    // raises no event.
                                                                    stepper.ValueChanged?.Invoke(stepper, new ValueChangedEventArgs((double)oldValue, (double)newValue));
                                                                },
                                                                coerceValue: (BindableObject bindable, object value) =>
                                                                {
                                                                    // _digits is read on every coercion, and Math.Round
                                                                    // rounds halves to even by default. With Increment
                                                                    // 100 (2 digits), 0.125 is stored as 0.12 and 0.375
                                                                    // as 0.38. Because clamping comes last, a value
                                                                    // above Maximum lands exactly on Maximum, even when
                                                                    // Maximum has more decimals than _digits allows. For
                                                                    // example, with 4 digits and Maximum 10.123456,
                                                                    // setting 20 stores 10.123456.
                                                                    RenvatorStepper stepper = (RenvatorStepper)bindable;
                                                                    // Rounding happens before clamping, so the stored
                                                                    // result always lies within Minimum..Maximum. With
                                                                    // Increment 0.1 (5 digits), 0.1 + 0.2 =
                                                                    // 0.30000000000000004 is stored as 0.3. With a range
                                                                    // of 0..100, 100.4 is stored as 100.
                                                                    return Math.Round((double)value, stepper._digits).Clamp(stepper.Minimum, stepper.Maximum);
                                                                });

        /// <summary>
        /// Vertical alignment of the stepper's own text.
        /// </summary>
        public static readonly BindableProperty VerticalTextAlignmentProperty =
                                            BindableProperty.Create(
                                                                                    propertyName: "VerticalTextAlignment",
                                                                                    returnType: typeof(TextAlignment),
                                                                                    declaringType: typeof(RenvatorStepper),
                                                                                    defaultValue: null);

        /// <summary>
        /// Bindable property for <see cref="ZeroValueText"/>.
        /// </summary>
        /// <bindable />
        public static readonly BindableProperty ZeroValueTextProperty = BindableProperty.Create(
            propertyName: nameof(ZeroValueText),
            returnType: typeof(string),
            declaringType: typeof(RenvatorExpander),
            defaultValue: default(string));
    }
}
