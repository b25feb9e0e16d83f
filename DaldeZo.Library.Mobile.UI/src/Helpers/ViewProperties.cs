/*
 * Attached Command and CommandParameter properties that let any view with gesture recognizers run
 * a command when tapped. Setting Command replaces the view's tap recognizer with a new
 * TapGestureRecognizer that holds the command and the current CommandParameter. Setting
 * CommandParameter later updates the first tap recognizer in place. Whichever of the two is set
 * first, the recognizer ends up holding the latest parameter.
 */
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Helpers
{
    public static class ViewProperties
    {
        public static readonly BindableProperty CommandProperty
            = BindableProperty.CreateAttached("Command", typeof(ICommand), 
                typeof(ViewProperties), null, BindingMode.OneWay, 
                null, OnCommandChanged);

        public static readonly BindableProperty CommandParameterProperty
            = BindableProperty.CreateAttached("CommandParameter", typeof(object), 
                typeof(ViewProperties), null, BindingMode.OneWay, 
                null, OnCommandParameterChanged);

        public static ICommand GetCommand(BindableObject view)
        {
            return (ICommand)view.GetValue(CommandProperty);
        }

        public static void SetCommand(BindableObject view, ICommand value)
        {
            view.SetValue(CommandProperty, value);
        }

        public static object GetCommandParameter(BindableObject view)
        {
            return view.GetValue(CommandParameterProperty);
        }

        public static void SetCommandParameter(BindableObject view, object value)
        {
            view.SetValue(CommandParameterProperty, value);
        }

        private static void OnCommandChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Views without gesture recognizers are ignored, as are values that are neither null
            // nor an ICommand; in both cases existing recognizers stay as they are.
            if (bindable is not IGestureRecognizers view || newValue is not null and not ICommand)
            {
                return;
            }

            // When a tap recognizer is present the whole collection is cleared, so any other
            // recognizers on the view are removed as well.
            if (view.GestureRecognizers.Any(x => x is TapGestureRecognizer))
            {
                view.GestureRecognizers.Clear();
            }

            // Setting Command to null only removes recognizers and leaves the view with no tap
            // handling.
            if (newValue is null)
            {
                return;
            }

            ICommand command = (ICommand)newValue;
            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer
            {
                Command = command,
                CommandParameter = GetCommandParameter(bindable)
            };

            view.GestureRecognizers.Add(tapGestureRecognizer);
        }

        private static void OnCommandParameterChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not IGestureRecognizers view)
            {
                return;
            }

            if (view.GestureRecognizers.FirstOrDefault(x => x is TapGestureRecognizer) is TapGestureRecognizer tapGestureRecognizer)
            {
                tapGestureRecognizer.CommandParameter = newValue;
            }
        }
    }
}
