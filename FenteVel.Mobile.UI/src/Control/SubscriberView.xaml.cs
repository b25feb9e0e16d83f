/*
 * Gives a StackLayout-based control first-name, last-name and picture values as bindable
 * properties, so XAML bindings and styles can set them; each CLR property reads and writes its
 * backing store through GetValue and SetValue.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SubscriberView : StackLayout
    {
        /// <summary>
        /// No default value is passed, so each property starts as null until set.
        /// </summary>
        public static readonly BindableProperty FirstNameProperty = BindableProperty.Create(nameof(FirstName), typeof(String), typeof(SubscriberView));
        public static readonly BindableProperty LastNameProperty = BindableProperty.Create(nameof(LastName), typeof(String), typeof(SubscriberView));
        /// <summary>
        /// Picture holds raw bytes, and no change callback is registered here.
        /// </summary>
        public static readonly BindableProperty PictureProperty = BindableProperty.Create(nameof(Picture), typeof(byte[]), typeof(SubscriberView));


        public SubscriberView()
        {
            // Builds the child elements declared in the XAML.
            InitializeComponent();
        }

        public String FirstName
        {
            get => (String)GetValue(FirstNameProperty);
            set => SetValue(FirstNameProperty, value);
        }

        public String LastName
        {
            get => (String)GetValue(LastNameProperty);
            set => SetValue(LastNameProperty, value);
        }

        public byte[] Picture
        {
            get => (byte[])GetValue(PictureProperty);
            set => SetValue(PictureProperty, value);
        }
    }
}
