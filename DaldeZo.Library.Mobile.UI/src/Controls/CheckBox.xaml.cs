/*
 * A tappable check box whose image switches between checked and unchecked SVG resources; IsChecked
 * binds two-way by default. Both the IsChecked change callback and the tap handler raise a
 * property change for CheckBoxImageSource, because that property is computed from IsChecked and
 * stores nothing of its own.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DaldeZo.Library.Mobile.UI.Controls
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CheckBox : ContentView
    {
        public CheckBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast turns the string into an ImageSource; the string names an embedded resource in
        /// the given assembly.
        /// </summary>
        public ImageSource CheckBoxImageSource =>
            (ImageSource)(IsChecked
                ? "resource://DaldeZo.Library.Mobile.UI.Controls.Images.CheckSquare.svg?assembly=DaldeZo.Library.Mobile.UI"
                : "resource://DaldeZo.Library.Mobile.UI.Controls.Images.UncheckSquare.svg?assembly=DaldeZo.Library.Mobile.UI");
        
        
        public static readonly BindableProperty IsCheckedProperty =
            BindableProperty.Create(
                "IsChecked", typeof(bool), typeof(CheckBox), propertyChanged: OnIsCheckedChanged, defaultBindingMode: BindingMode.TwoWay);

        public bool IsChecked
        {
            get => (Boolean)GetValue(IsCheckedProperty);
            set => SetValue(IsCheckedProperty, value);
        }
        
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create("Text", typeof(string), typeof(CheckBox));

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public static readonly BindableProperty TextStyleProperty =
            BindableProperty.Create("TextStyle", typeof(Style), typeof(CheckBox));
        
        public Style TextStyle
        {
            get => (Style)GetValue(TextStyleProperty);
            set => SetValue(TextStyleProperty, value);
        }
        
        /// <summary>
        /// Flipping IsChecked already runs OnIsCheckedChanged. CheckedChanged is raised only here,
        /// so a change that comes through a binding or from code does not raise it.
        /// </summary>
        private void OnCheckBoxTapped(object sender, EventArgs e)
        {
            IsChecked = !IsChecked;
            OnPropertyChanged(nameof(CheckBoxImageSource));
            CheckedChanged?.Invoke(this, new CheckedChangedEventArgs(IsChecked));
        }
        
        public event EventHandler<CheckedChangedEventArgs> CheckedChanged;

        private static void OnIsCheckedChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            if (bindable is CheckBox checkBox)
            {
                checkBox.OnPropertyChanged(nameof(CheckBoxImageSource));
            }
        }
    }
}
