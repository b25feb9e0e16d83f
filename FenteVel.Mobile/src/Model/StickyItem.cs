using System.Windows.Input;

namespace FenteVel.Mobile.Model
{
    /// <summary>
    /// A tile of the account page: its title, its icon and what a tap opens.
    /// </summary>
    public class StickyItem
    {
        public StickyItem(string title, string iconSource, ICommand command)
        {
            Title = title;
            IconSource = iconSource;
            Command = command;
        }

        public ICommand Command { get; }

        public string IconSource { get; }

        public string Title { get; }
    }
}
