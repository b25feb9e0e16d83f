/*
 * A tappable view that forwards its bindable Text and TextColor to a named label and turns its
 * Command into a tap gesture recognizer. The Text and TextColor callbacks copy each new value
 * straight onto the label. The Command callback rebuilds the recognizer each time.
 * CommandParameter needs no callback because the recognizer binds to it directly.
 */
using FenteVel.Mobile.UI.Helper;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RoundedRectangleButton : ContentView
    {
        public RoundedRectangleButton()
        {
            InitializeComponent();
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

        /// <summary>
        /// Callbacks run only when a property's value actually changes, so the label keeps its
        /// markup values until Text or TextColor is set to something else.
        /// </summary>
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create("Text", typeof(string), typeof(RoundedRectangleButton), null, defaultBindingMode: BindingMode.OneWay, propertyChanged: UpdateText);

        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create("TextColor", typeof(Color), typeof(RoundedRectangleButton), default(Color), defaultBindingMode: BindingMode.OneWay, propertyChanged: UpdateTextColor);

        public static readonly BindableProperty CommandProperty =
          BindableProperty.Create("Command", typeof(ICommand), typeof(RoundedRectangleButton), null, defaultBindingMode: BindingMode.OneWay, propertyChanged: UpdateCommand);

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create("CommandParameter", typeof(object), typeof(RoundedRectangleButton), null, defaultBindingMode: BindingMode.OneWay);

        static void UpdateCommand(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (RoundedRectangleButton)bindable;
            var command = (ICommand)newValue;

            // Removing every recognizer first, including any attached elsewhere, keeps a replaced
            // command from leaving two recognizers firing on one tap.
            view.GestureRecognizers.Clear();

            // A null command leaves the view with no recognizers, so taps do nothing.
            if (command != null)
            {
                var tapGestureRecognizer = new TapGestureRecognizer { Command = command };
                // The recognizer binds to the view's CommandParameter instead of copying it. As a
                // result, a parameter set or changed after the command still reaches the command
                // when the view is tapped.
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(CommandParameter), source: view));
                view.GestureRecognizers.Add(tapGestureRecognizer);
            }
        }

        static void UpdateText(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (RoundedRectangleButton)bindable;
            view.RoundedRectangleButtonLabel.Text = (string)newValue;
        }

        static void UpdateTextColor(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (RoundedRectangleButton)bindable;
            view.RoundedRectangleButtonLabel.TextColor = (Color)newValue;
        }
    }
}
