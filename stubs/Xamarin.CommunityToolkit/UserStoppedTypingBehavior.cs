// Stands in for Xamarin.CommunityToolkit's UserStoppedTypingBehavior: once the text of the input view
// has not changed for StoppedTypingTimeThreshold milliseconds, Command runs (on the main thread) with
// CommandParameter, or the text when no parameter is set. Its bindings resolve against the binding
// context of the view it is attached to, as the toolkit's behaviors do.
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Behaviors.Internals;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Behaviors.Internals
{
    /// <summary>A behavior takes the binding context of the view it is attached to, and follows it.</summary>
    public abstract class BaseBehavior<TView> : Behavior<TView> where TView : VisualElement
    {
        protected TView View { get; private set; }

        protected override void OnAttachedTo(TView bindable)
        {
            base.OnAttachedTo(bindable);
            View = bindable;
            bindable.BindingContextChanged += OnViewBindingContextChanged;
            BindingContext = bindable.BindingContext;
        }

        protected override void OnDetachingFrom(TView bindable)
        {
            bindable.BindingContextChanged -= OnViewBindingContextChanged;
            if (BindingContext == bindable.BindingContext)
                BindingContext = null;
            View = null;
            base.OnDetachingFrom(bindable);
        }

        void OnViewBindingContextChanged(object sender, System.EventArgs e) => BindingContext = View?.BindingContext;
    }
}

namespace Xamarin.CommunityToolkit.Behaviors
{
    public class UserStoppedTypingBehavior : BaseBehavior<InputView>
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(UserStoppedTypingBehavior));

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(UserStoppedTypingBehavior));

        public static readonly BindableProperty StoppedTypingTimeThresholdProperty =
            BindableProperty.Create(nameof(StoppedTypingTimeThreshold), typeof(int), typeof(UserStoppedTypingBehavior), 1000);

        CancellationTokenSource _tokenSource;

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

        public int StoppedTypingTimeThreshold
        {
            get => (int)GetValue(StoppedTypingTimeThresholdProperty);
            set => SetValue(StoppedTypingTimeThresholdProperty, value);
        }

        protected override void OnAttachedTo(InputView bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.TextChanged += OnTextChanged;
        }

        protected override void OnDetachingFrom(InputView bindable)
        {
            bindable.TextChanged -= OnTextChanged;
            _tokenSource?.Cancel();
            base.OnDetachingFrom(bindable);
        }

        /// <summary>
        /// Unlike the toolkit's behavior, this stub has no MinimumLengthThreshold or
        /// ShouldDismissKeyboardAutomatically. Every change, even to empty text, restarts the wait
        /// and runs the command once the wait ends, and the keyboard is never dismissed.
        /// </summary>
        async void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            _tokenSource?.Cancel();
            var tokenSource = _tokenSource = new CancellationTokenSource();
            try
            {
                await Task.Delay(StoppedTypingTimeThreshold, tokenSource.Token);
            }
            catch (TaskCanceledException)
            {
                return;
            }

            object parameter = CommandParameter ?? e.NewTextValue;
            Device.BeginInvokeOnMainThread(() =>
            {
                if (Command?.CanExecute(parameter) == true)
                    Command.Execute(parameter);
            });
        }
    }
}
