/*
 * A Xamarin.Forms view exposes a command, a selection type and a nullable date-time as bindable
 * properties, and shows the date-time as text. When its binding context is the button view model,
 * it binds its Command and DateTime to that model's properties of the same name, so values flow
 * one way from model to view. A DateTime change also raises a change notice for the derived
 * description text.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.DateTimePicker
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DateTimePickerButton : DaldeZo.Library.Mobile.UI.NewViews.ViewBase
    {
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            propertyName: nameof(Command),
            returnType: typeof(System.Windows.Input.ICommand),
            declaringType: typeof(DateTimePickerButton),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneWay);

        public System.Windows.Input.ICommand Command
        {
            get { return (System.Windows.Input.ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public static readonly BindableProperty DateSelectionTypeProperty = BindableProperty.Create(
            propertyName: nameof(DateSelectionType),
            returnType: typeof(FenteVel.Mobile.Common.DateTimePicker.Calendar.DateSelectionType),
            declaringType: typeof(DateTimePickerButton),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneWay);

        public FenteVel.Mobile.Common.DateTimePicker.Calendar.DateSelectionType DateSelectionType
        {
            get { return (FenteVel.Mobile.Common.DateTimePicker.Calendar.DateSelectionType)GetValue(DateSelectionTypeProperty); }
            set { SetValue(DateSelectionTypeProperty, value); }
        }

        public static readonly BindableProperty DateTimeProperty = BindableProperty.Create(
            propertyName: nameof(DateTime),
            returnType: typeof(DateTime?),
            declaringType: typeof(DateTimePickerButton),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: (bindable, a, b) =>
            {
                ((DateTimePickerButton)bindable).OnPropertyChanged(nameof(DateTimeDescription));
            });

        public DateTime? DateTime
        {
            get { return (DateTime?)GetValue(DateTimeProperty); }
            set { SetValue(DateTimeProperty, value); }
        }

        /// <summary>
        /// "g" is the current culture's short date plus short time pattern; a null DateTime yields
        /// null text.
        /// </summary>
        public string DateTimeDescription => DateTime?.ToString("g");

        public DateTimePickerButton()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Bindings are only added for this view model type, with paths taken from its property
            // names, and they resolve against the new binding context.
            if (BindingContext is FenteVel.Mobile.Common.DateTimePicker.DateTimePickerButtonViewModel viewModel)
            {
                this.SetBinding(CommandProperty, nameof(viewModel.Command));
                this.SetBinding(DateTimeProperty, nameof(viewModel.DateTime));
            }
        }
    }
}
