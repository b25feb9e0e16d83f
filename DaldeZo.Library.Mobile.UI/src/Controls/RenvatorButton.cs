/*
 * Extends Button with bindable properties for label-style text layout, a list of shades and a
 * busy-indicator flag. Each property has a default and a plain accessor. The class attaches no
 * behaviour to them: setting a value only stores it, so the values take effect only through
 * whatever reads them, such as a renderer, template or style.
 */
using System.Collections.Generic;
using Sharpnado.Shades;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    /// <summary>
    /// Button with the text layout properties of a label, a shadow, and a flag asking for a busy
    /// indicator while its command runs.
    /// </summary>
    public class RenvatorButton : Button
    {
        /// <summary>
        /// Both text alignments default to Center, so the text sits in the middle of the button
        /// until changed.
        /// </summary>
        public static readonly BindableProperty HorizontalTextAlignmentProperty =
            BindableProperty.Create(nameof(HorizontalTextAlignment), typeof(TextAlignment), typeof(RenvatorButton), TextAlignment.Center);

        public static readonly BindableProperty VerticalTextAlignmentProperty =
            BindableProperty.Create(nameof(VerticalTextAlignment), typeof(TextAlignment), typeof(RenvatorButton), TextAlignment.Center);

        /// <summary>
        /// -1 stands for the default line height, not a height of -1 units.
        /// </summary>
        public static readonly BindableProperty LineHeightProperty =
            BindableProperty.Create(nameof(LineHeight), typeof(double), typeof(RenvatorButton), -1d);

        public static readonly BindableProperty TextDecorationsProperty =
            BindableProperty.Create(nameof(TextDecorations), typeof(TextDecorations), typeof(RenvatorButton), TextDecorations.None);

        /// <summary>
        /// Null by default, meaning no shades are given. Unlike RenvatorStepper's ButtonShadow,
        /// there is no per-instance default collection.
        /// </summary>
        public static readonly BindableProperty ShadowProperty =
            BindableProperty.Create(nameof(Shadow), typeof(IEnumerable<Shade>), typeof(RenvatorButton), null);

        /// <summary>
        /// Only a flag: setting it neither runs nor watches the command, and it stays as set until
        /// it is changed again.
        /// </summary>
        public static readonly BindableProperty IsActivityIndicatorVisibleProperty =
            BindableProperty.Create(nameof(IsActivityIndicatorVisible), typeof(bool), typeof(RenvatorButton), false);

        public TextAlignment HorizontalTextAlignment
        {
            get => (TextAlignment)GetValue(HorizontalTextAlignmentProperty);
            set => SetValue(HorizontalTextAlignmentProperty, value);
        }

        public TextAlignment VerticalTextAlignment
        {
            get => (TextAlignment)GetValue(VerticalTextAlignmentProperty);
            set => SetValue(VerticalTextAlignmentProperty, value);
        }

        public double LineHeight
        {
            get => (double)GetValue(LineHeightProperty);
            set => SetValue(LineHeightProperty, value);
        }

        public TextDecorations TextDecorations
        {
            get => (TextDecorations)GetValue(TextDecorationsProperty);
            set => SetValue(TextDecorationsProperty, value);
        }

        public IEnumerable<Shade> Shadow
        {
            get => (IEnumerable<Shade>)GetValue(ShadowProperty);
            set => SetValue(ShadowProperty, value);
        }

        public bool IsActivityIndicatorVisible
        {
            get => (bool)GetValue(IsActivityIndicatorVisibleProperty);
            set => SetValue(IsActivityIndicatorVisibleProperty, value);
        }
    }
}
