using System.Windows.Input;
using DaldeZo.Library.Mobile.Command;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    /// <summary>
    /// Entry that also runs a command when it loses focus and one when the user stops typing
    /// (one second without a text change; the command gets the text).
    /// </summary>
    public class RenvatorEntry : Entry
    {
        public static readonly BindableProperty UnfocusedCommandProperty =
            BindableProperty.Create(nameof(UnfocusedCommand), typeof(ICommand), typeof(RenvatorEntry), null);

        public static readonly BindableProperty UserStoppedTypingCommandProperty =
            BindableProperty.Create(nameof(UserStoppedTypingCommand), typeof(ICommand), typeof(RenvatorEntry), null);

        public RenvatorEntry()
        {
            var userStoppedTypingBehavior = new UserStoppedTypingBehavior();
            userStoppedTypingBehavior.SetBinding(UserStoppedTypingBehavior.CommandProperty, new Binding(nameof(UserStoppedTypingCommand), source: this));
            Behaviors.Add(userStoppedTypingBehavior);

            Unfocused += (sender, e) => UnfocusedCommand?.ExecuteIfPossible(Text);
        }

        public ICommand UnfocusedCommand
        {
            get => (ICommand)GetValue(UnfocusedCommandProperty);
            set => SetValue(UnfocusedCommandProperty, value);
        }

        public ICommand UserStoppedTypingCommand
        {
            get => (ICommand)GetValue(UserStoppedTypingCommandProperty);
            set => SetValue(UserStoppedTypingCommandProperty, value);
        }
    }
}
