/*
 * Base for popups filled from a `PopupParameter` in `InitializeAsync`. The parameter's title,
 * description and view state are copied, then one new `ButtonCellObservable` is built per button
 * definition. `HasAnyButton` follows `Buttons`, so views can hide the button area.
 */
using System.Linq;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Command;

namespace DaldeZo.Library.Mobile.NewViewModel
{
    public abstract class PopupViewModelBase : ViewModelBase, IPopupViewModel
    {
        private ButtonCellObservable[] _buttons;
        private string _description;
        private bool _hasAnyButton;
        private string _title;

        protected PopupViewModelBase(CommandMode startCommandMode = CommandMode.Safe,
            CommandMode resumeCommandMode = CommandMode.Safe, bool handleActivityVisibility = false) : base(startCommandMode,
            resumeCommandMode, handleActivityVisibility)
        {
        }

        public ButtonCellObservable[] Buttons
        {
            get => _buttons;
            protected set
            {
                // `HasAnyButton` is recalculated only when `SetProperty` reports a change, and a
                // null or empty array gives false.
                if (SetProperty(ref _buttons, value)) 
                    HasAnyButton = _buttons?.Any() == true;
            }
        }

        public string Description
        {
            get => _description;
            protected set => SetProperty(ref _description, value);
        }

        public bool HasAnyButton
        {
            get => _hasAnyButton;
            protected set => SetProperty(ref _hasAnyButton, value);
        }

        public string Title
        {
            get => _title;
            protected set => SetProperty(ref _title, value);
        }


        /// <summary>
        /// Copies by index, so `button` and `ButtonsDefinitions[index]` must refer to the same
        /// position. Override this to copy further fields.
        /// </summary>
        protected virtual void InitializeButton(int index, ButtonCellObservable button, PopupParameter popupParameter)
        {
            button.Text = popupParameter.ButtonsDefinitions[index].Text;
            button.ViewState = popupParameter.ButtonsDefinitions[index].ViewState;
        }

        protected override Task InitializeAsync(object parameter)
        {
            // Any other parameter type, including null, leaves every property as it was.
            if (parameter is not PopupParameter popupParameter)
            {
                return Task.CompletedTask;
            }
            
            Title = popupParameter.Title;
            Description = popupParameter.Description;
            ViewState = popupParameter.ViewState;

            // With no definitions, `Buttons` keeps its previous value instead of being emptied.
            if ((popupParameter.ButtonsDefinitions?.Length ?? 0) <= 0)
            {
                return Task.CompletedTask;
            }
            
            var buttonsLength = popupParameter.ButtonsDefinitions.Length;
            var buttons = new ButtonCellObservable[buttonsLength];

            for (int i = 0; i < buttonsLength; i++)
            {
                buttons[i] = new ButtonCellObservable();
                InitializeButton(i, buttons[i], popupParameter);
            }

            // Assigned once after the loop, so bindings see one complete array. For example, two
            // definitions give two buttons and set `HasAnyButton` to true.
            Buttons = buttons;
            
            return Task.CompletedTask;
        }
    }
}
