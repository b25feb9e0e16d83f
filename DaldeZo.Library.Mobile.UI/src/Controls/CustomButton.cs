/*
 * Shows a centred label bound to Text as its default content, and attaches one tap recognizer to
 * the control itself. That recognizer's Command and CommandParameter are bound to the control's
 * own properties. Because the recognizer sits on the control and not on the label, a tap anywhere
 * in the control's area runs the command, even when a template replaces the label.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    /// <summary>
    /// A button drawn by its ControlTemplate (a style gives it one); without a template it shows
    /// its Text. A tap runs Command with CommandParameter.
    /// </summary>
    public class CustomButton : ContentView
    {
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(CustomButton), null);

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(CustomButton), null);

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(CustomButton), null);

        public CustomButton()
        {
            var label = new RenvatorLabel
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            // The source is this control, so Text works whatever BindingContext the button
            // inherits.
            label.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));
            Content = label;

            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(Command), source: this));
            // CommandParameter defaults to null, so until it is set the command is run with a null
            // parameter.
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(CommandParameter), source: this));
            GestureRecognizers.Add(tapGestureRecognizer);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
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
    }
}
