/*
 * Builds the stepper's visual tree in code rather than from markup, binding every child to this
 * control's own properties so one set of settings styles the whole control. Column 0 holds both a
 * native Stepper and a minus button. UseNativeControl shows the stepper when true and, through the
 * inverted converter, the minus and plus buttons when false, so those two never appear together.
 * The value label in column 1 stays visible in both modes.
 */
using DaldeZo.Library.Mobile.UI.Converters;
using DaldeZo.Library.Mobile.UI.Helpers;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RenvatorStepper : Grid
    {
        /// <summary>
        /// Both converters must be in Resources before any child is built, because the indexer
        /// lookups below and in CreateStepButton would throw on a missing key. StyleId is set only
        /// when it is still null, so a caller's value is kept.
        /// </summary>
        private void InitializeComponent()
        {
            Resources.Add("InvertedBoolConverter", new Xamarin.CommunityToolkit.Converters.InvertedBoolConverter());
            Resources.Add("TextAlignmentToLayoutOptionsConverter", new TextAlignmentToLayoutOptionsConverter());

            ThisRenvatorStepper = this;
            if (StyleId == null)
            {
                StyleId = "ThisRenvatorStepper";
            }

            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition { Width = GridLength.Auto },
                new ColumnDefinition { Width = GridLength.Auto },
                new ColumnDefinition { Width = GridLength.Auto }
            };

            var stepper = new Stepper { StyleId = "InternalStepper" };
            Grid.SetColumn(stepper, 0);
            stepper.SetBinding(Stepper.IncrementProperty, new Binding("Increment", source: this));
            stepper.SetBinding(VisualElement.IsVisibleProperty, new Binding("UseNativeControl", source: this));
            stepper.SetBinding(Stepper.MaximumProperty, new Binding("Maximum", source: this));
            stepper.SetBinding(Stepper.MinimumProperty, new Binding("Minimum", source: this));
            stepper.SetBinding(Stepper.ValueProperty, new Binding("Value", source: this));
            InternalStepper = stepper;
            Children.Add(stepper);

            Children.Add(CreateStepButton(0, "-", OnInternalMinusButtonClicked));

            var alignmentConverter = (IValueConverter)Resources["TextAlignmentToLayoutOptionsConverter"];
            var valueLabel = new RenvatorLabel { StyleId = "InternalValueLabel" };
            Grid.SetColumn(valueLabel, 1);
            valueLabel.SetBinding(Label.CharacterSpacingProperty, new Binding("CharacterSpacing", source: this));
            valueLabel.SetBinding(Label.FontAttributesProperty, new Binding("FontAttributes", source: this));
            valueLabel.SetBinding(Label.FontFamilyProperty, new Binding("FontFamily", source: this));
            valueLabel.SetBinding(Label.FontSizeProperty, new Binding("FontSize", source: this));
            valueLabel.SetBinding(View.HorizontalOptionsProperty, new Binding("HorizontalTextAlignment", converter: alignmentConverter, source: this));
            valueLabel.SetBinding(Label.HorizontalTextAlignmentProperty, new Binding("HorizontalTextAlignment", source: this));
            valueLabel.SetBinding(Label.LineHeightProperty, new Binding("LineHeight", source: this));
            valueLabel.SetBinding(Label.TextColorProperty, new Binding("TextColor", source: this));
            valueLabel.SetBinding(Label.TextDecorationsProperty, new Binding("TextDecorations", source: this));
            valueLabel.SetBinding(Label.TextTransformProperty, new Binding("TextTransform", source: this));
            valueLabel.SetBinding(View.VerticalOptionsProperty, new Binding("VerticalTextAlignment", converter: alignmentConverter, source: this));
            valueLabel.SetBinding(Label.VerticalTextAlignmentProperty, new Binding("VerticalTextAlignment", source: this));
            InternalValueLabel = valueLabel;
            Children.Add(valueLabel);

            Children.Add(CreateStepButton(2, "+", OnInternalPlusButtonClicked));
        }

        /// <summary>
        /// Builds one minus or plus button for the given column, bound to the shared Button*
        /// properties of this control.
        /// </summary>
        private RenvatorButton CreateStepButton(int column, string text, EventHandler clicked)
        {
            var button = new RenvatorButton();
            Grid.SetColumn(button, column);
            button.SetBinding(RenvatorButton.PaddingProperty, new Binding("ButtonPadding", source: this));
            button.SetBinding(RenvatorButton.BackgroundProperty, new Binding("ButtonBackground", source: this));
            button.SetBinding(RenvatorButton.BackgroundColorProperty, new Binding("ButtonBackgroundColor", source: this));
            // The handler is attached once for each button, so each Clicked event raises only its
            // own handler.
            button.Clicked += clicked;
            button.SetBinding(RenvatorButton.CornerRadiusProperty, new Binding("ButtonCornerRadius", source: this));
            button.SetBinding(RenvatorButton.FontFamilyProperty, new Binding("ButtonFontFamily", source: this));
            button.SetBinding(RenvatorButton.FontSizeProperty, new Binding("ButtonFontSize", source: this));
            button.SetBinding(VisualElement.HeightRequestProperty, new Binding("ButtonHeightRequest", source: this));
            button.HorizontalOptions = LayoutOptions.Center;
            button.SetBinding(RenvatorButton.HorizontalTextAlignmentProperty, new Binding("ButtonHorizontalTextAlignment", source: this));
            // The button is shown only when UseNativeControl is false, the opposite of the native
            // stepper.
            button.SetBinding(VisualElement.IsVisibleProperty, new Binding("UseNativeControl", converter: (IValueConverter)Resources["InvertedBoolConverter"], source: this));
            button.SetBinding(RenvatorButton.LineHeightProperty, new Binding("ButtonLineHeight", source: this));
            button.SetBinding(RenvatorButton.ShadowProperty, new Binding("ButtonShadow", source: this));
            // The text is set as a fixed value rather than bound, so it does not follow any
            // property of this control.
            button.SetValue(RenvatorButton.TextProperty, text);
            button.SetBinding(RenvatorButton.TextColorProperty, new Binding("ButtonTextColor", source: this));
            button.SetBinding(RenvatorButton.TextDecorationsProperty, new Binding("ButtonTextDecorations", source: this));
            button.SetBinding(RenvatorButton.TextTransformProperty, new Binding("ButtonTextTransform", source: this));
            button.VerticalOptions = LayoutOptions.Center;
            button.SetBinding(RenvatorButton.VerticalTextAlignmentProperty, new Binding("ButtonVerticalTextAlignment", source: this));
            button.SetBinding(VisualElement.WidthRequestProperty, new Binding("ButtonWidthRequest", source: this));
            return button;
        }
    }
}
