/*
 * Shows a confirmation popup on top of ContentPopupBase. The parameter constructor passes the
 * title, description and button-order flag to the view model. It then sets the action and cancel
 * labels and, for the Deletion type, a gradient on the confirm button. The base class's Update
 * overrides copy its values onto the named XAML controls. The confirm button's background is
 * decided by three bindable properties, whose change callbacks repaint ValidateContainer.
 */
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Control.Page
{
    using DaldeZo.Library.Mobile.UI.Views;
    using DaldeZo.Library.Mobile.ViewModel;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Popup : ContentPopupBase
    {
        public static readonly BindableProperty ConfirmButtonIsBusyProperty
            = BindableProperty.Create(
                propertyName: nameof(ConfirmButtonIsBusy),
                returnType: typeof(bool),
                declaringType: typeof(Popup),
                defaultValue: null,
                defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Its callback repaints ValidateContainer at once, whatever ConfirmButtonIsEnabled is. A
        /// later change therefore also replaces the Deletion gradient set in the constructor.
        /// </summary>
        public static readonly BindableProperty ConfirmButtonBackgroundProperty
            = BindableProperty.Create(
                propertyName: nameof(ConfirmButtonBackground),
                returnType: typeof(Brush),
                declaringType: typeof(Popup),
                defaultValue: default(Brush),
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: OnConfirmButtonBackgroundChanged);

        /// <summary>
        /// Has no change callback. It is only read when ConfirmButtonIsEnabled changes, so setting
        /// it alone does not repaint the button.
        /// </summary>
        public static readonly BindableProperty ConfirmButtonDisabledBackgroundProperty
            = BindableProperty.Create(
                propertyName: nameof(ConfirmButtonDisabledBackground),
                returnType: typeof(Brush),
                declaringType: typeof(Popup),
                defaultValue: default(Brush),
                defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Null is the default, so the callback does not run until a value is set. After that, null
        /// is painted the same way as false.
        /// </summary>
        public static readonly BindableProperty ConfirmButtonIsEnabledProperty
            = BindableProperty.Create(
                propertyName: nameof(ConfirmButtonIsEnabled),
                returnType: typeof(bool?),
                declaringType: typeof(Popup),
                defaultValue: default(bool?),
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: OnConfirmButtonIsEnabledChanged);

        private readonly bool _invertButtons;

        public Popup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first. That creates the named controls that
        /// the assignments below, and the Update overrides they trigger, write to. The parameter
        /// must not be null.
        /// </summary>
        public Popup(PopupParameter parameter)
            : this()
        {
            _invertButtons = parameter.InvertButtons;

            BindViewModel<PopupViewModelBase>(
                parameter.Title,
                parameter.Description,
                parameter.InvertButtons);

            ValidateText = parameter.ActionButtonText;

            // The notification gradient is only used for the Deletion type. It is set directly on the
            // button, so a later ConfirmButtonBackground change overrides it.
            if (parameter.PopupType != null
                && parameter.PopupType.Equals(FenteVel.Mobile.Common.Popup.PopupType.Deletion))
                ValidateContainer.Background = Helper.ColorsDictionaryHelper.NotificationLinearGradientBrush;

            CancelText = parameter.CancelButtonText;
        }

        public Brush ConfirmButtonBackground
        {
            get => (Brush)GetValue(ConfirmButtonBackgroundProperty);
            set => SetValue(ConfirmButtonBackgroundProperty, value);
        }
        
        public Brush ConfirmButtonDisabledBackground
        {
            get => (Brush)GetValue(ConfirmButtonDisabledBackgroundProperty);
            set => SetValue(ConfirmButtonDisabledBackgroundProperty, value);
        }

        public bool ConfirmButtonIsBusy
        {
            get => (bool)GetValue(ConfirmButtonIsBusyProperty);
            set => SetValue(ConfirmButtonIsBusyProperty, value);
        }

        public bool? ConfirmButtonIsEnabled
        {
            get => (bool?)GetValue(ConfirmButtonIsEnabledProperty);
            set => SetValue(ConfirmButtonIsEnabledProperty, value);
        }

        /// <summary>
        /// Forwards directly to PopupTemplateContent rather than being a bindable property, so it
        /// can be set but not bound.
        /// </summary>
        public View PopupContent
        {
            get => PopupTemplateContent.Content;
            set => PopupTemplateContent.Content = value;
        }

        /// <summary>
        /// The cancel control needs both a command and non-empty CancelText to be visible.
        /// UpdateCancelText applies the same rule, so whichever of the two is set last decides
        /// visibility. A null command leaves the previous command and visibility untouched.
        /// </summary>
        protected override void UpdateCancelCommand()
        {
            if (CancelCommand != null)
            {
                CancelTapGestureRecognizer.Command = CancelCommand;
                CancelContainer.IsVisible = !string.IsNullOrEmpty(CancelText);
            }
        }

        protected override void UpdateCancelText()
        {
            CancelContainer.Text = CancelText;
            CancelContainer.IsVisible = !string.IsNullOrEmpty(CancelText) && CancelCommand != null;
        }

        protected override void UpdateDescription()
        {
            // A null, empty or whitespace description leaves the control's earlier text and
            // visibility unchanged; it never hides the control.
            if (!string.IsNullOrWhiteSpace(Description))
            {
                DescriptionContainer.Text = Description;
                DescriptionContainer.IsVisible = true;
            }
        }

        protected override void UpdateTitle()
        {
            if (!string.IsNullOrWhiteSpace(Title))
            {
                TitleContainer.Text = Title;
                TitleContainer.IsVisible = true;
            }
        }

        protected override void UpdateValidateCommand()
        {
            // A null command does not hide the button or clear its earlier command.
            if (ValidateCommand != null)
            {
                ValidateContainer.Command = ValidateCommand;
                ValidateContainer.IsVisible = true;
            }
        }

        protected override void UpdateValidateText()
        {
            ValidateContainer.Text = ValidateText;
        }

        private static void OnConfirmButtonBackgroundChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var popup = (Popup)bindable;
            popup.ValidateContainer.Background = popup.ConfirmButtonBackground;
        }
        
        /// <summary>
        /// For true, the confirm background is applied. For false or null, the disabled brush is
        /// applied only if one is set; otherwise the current background, such as the Deletion
        /// gradient, is kept. For example, going from true to false with no disabled brush leaves
        /// the enabled colour showing.
        /// </summary>
        private static void OnConfirmButtonIsEnabledChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var popup = (Popup)bindable;

            if (popup.ConfirmButtonIsEnabled != null
                && popup.ConfirmButtonIsEnabled.Value)
                popup.ValidateContainer.Background = popup.ConfirmButtonBackground;
            else if (popup.ConfirmButtonDisabledBackground != null)
                popup.ValidateContainer.Background = popup.ConfirmButtonDisabledBackground;
        }
    }
}
