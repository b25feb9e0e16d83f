using System;
using System.Windows.Input;

namespace DaldeZo.Library.Mobile.UI
{
    /// <summary>
    /// A view that runs a command and follows the command's CanExecuteChanged while it is set.
    /// </summary>
    public interface ICommandElement
    {
        ICommand Command { get; }

        object CommandParameter { get; }

        void CanExecuteChanged(object sender, EventArgs e);
    }

    /// <summary>
    /// The Command property callbacks of an <see cref="ICommandElement"/>: they move the
    /// CanExecuteChanged subscription from the old command to the new one.
    /// </summary>
    public static class CommandElementExtensions
    {
        public static void OnCommandChanging(this ICommandElement commandElement, object oldValue, object newValue)
        {
            if (oldValue is ICommand oldCommand)
                oldCommand.CanExecuteChanged -= commandElement.CanExecuteChanged;
        }

        /// <summary>
        /// The element is told at once, so its enabled state follows the new command.
        /// </summary>
        public static void OnCommandChanged(this ICommandElement commandElement, object oldValue, object newValue)
        {
            if (newValue is ICommand newCommand)
                newCommand.CanExecuteChanged += commandElement.CanExecuteChanged;

            commandElement.CanExecuteChanged(commandElement, EventArgs.Empty);
        }

        /// <summary>
        /// Without a command the element can run (true).
        /// </summary>
        public static bool GetCanExecute(this ICommandElement commandElement)
        {
            return commandElement.Command?.CanExecute(commandElement.CommandParameter) ?? true;
        }
    }
}
