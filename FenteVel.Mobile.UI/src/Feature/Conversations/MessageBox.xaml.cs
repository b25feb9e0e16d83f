/*
 * A message-composing control built on PancakeView that exposes a message text, a send command and
 * a send-enabled flag as bindable properties. When the command changes, it is pushed to both the
 * send button and the entry's return key, so tapping send and pressing return run the same
 * command. When CanSend changes, the send button is restyled and enabled or disabled. Message
 * defaults to two-way binding, so a bound source receives changes made on the control.
 */
using FenteVel.Mobile.Features.Conversations.Resources;
using FenteVel.Mobile.UI.Control;
using FenteVel.Mobile.UI.Helper;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;

namespace FenteVel.Mobile.UI.Feature.Conversations
{
    public partial class MessageBox : Xamarin.Forms.PancakeView.PancakeView
    {
        #region Bindable Properties

        /// <summary>
        /// UpdateSendCommand runs only when the value actually changes, so if the property is left
        /// at its default of null, it never runs.
        /// </summary>
        public static readonly BindableProperty SendCommandProperty = BindableProperty.Create(
            propertyName: nameof(SendCommand),
            returnType: typeof(System.Windows.Input.ICommand),
            declaringType: typeof(MessageBox),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: UpdateSendCommand
            );

        /// <summary>
        /// The default of false does not raise UpdateCanSend, so this code does not style the
        /// button until CanSend first changes.
        /// </summary>
        public static readonly BindableProperty CanSendProperty = BindableProperty.Create(
            propertyName: nameof(CanSend),
            returnType: typeof(bool),
            declaringType: typeof(MessageBox),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: UpdateCanSend
            );

        public static readonly BindableProperty MessageProperty = BindableProperty.Create(
            propertyName: nameof(Message),
            returnType: typeof(string),
            declaringType: typeof(MessageBox),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay
            );

        #endregion
        public MessageBox()
        {
            InitializeComponent();
        }

        #region Properties

        public bool CanSend
        {
            get => (bool)GetValue(CanSendProperty);
            set => SetValue(CanSendProperty, value);
        }

        public string Message
        {
            get => (string)GetValue(MessageProperty);
            set => SetValue(MessageProperty, value);
        }

        public System.Windows.Input.ICommand SendCommand
        {
            get => (System.Windows.Input.ICommand)GetValue(SendCommandProperty);
            set => SetValue(SendCommandProperty, value);
        }

        private static void UpdateCanSend(BindableObject bindable, object oldValue, object newValue)
        {
            var obj = ((MessageBox)bindable).SendButton;

            // When enabled, the flat background is replaced by the primary-to-secondary gradient.
            // When disabled, both gradient stops are reset to Color.Default and the disabled color
            // is applied, so only one style shows at a time.
            if((bool)newValue)
            {
                obj.BackgroundColor = Color.Default;
                obj.BackgroundStartGradientColor = ColorsDictionaryHelper.PrimaryEndGradientColor;
                obj.BackgroundEndGradientColor = ColorsDictionaryHelper.SecondaryEndGradientColor;
                obj.IsEnabled = true;
            }
            else
            {
                obj.BackgroundColor = ColorsDictionaryHelper.DisabledColor;
                obj.BackgroundStartGradientColor = Color.Default;
                obj.BackgroundEndGradientColor = Color.Default;
                obj.IsEnabled = false;
            }
        }

        private static void UpdateSendCommand(BindableObject bindable, object oldValue, object newValue)
        {
            var obj = (MessageBox)bindable;
            var command = (System.Windows.Input.ICommand)newValue;

            // Both targets receive the same instance, and a null new value clears both of them.
            obj.SendButton.Command = command;
            obj.Entry.ReturnCommand = command;
        }

        #endregion
    }
}
