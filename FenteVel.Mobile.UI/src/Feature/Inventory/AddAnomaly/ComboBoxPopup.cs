using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.Inventory.AddAnomaly
{
    /// <summary>
    /// Drop-down choice of one item of ItemsSource: Placeholder shows while nothing is chosen and
    /// each item is written by its TextPropertyName property.
    /// </summary>
    public class ComboBoxPopup : Picker
    {
        public static readonly BindableProperty ItemTemplateHeightProperty =
            BindableProperty.Create(nameof(ItemTemplateHeight), typeof(int), typeof(ComboBoxPopup), 40);

        public static readonly BindableProperty PlaceholderProperty =
            BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(ComboBoxPopup),
                propertyChanged: (bindable, _, newValue) => ((ComboBoxPopup)bindable).Title = (string)newValue);

        public static readonly BindableProperty TextPropertyNameProperty =
            BindableProperty.Create(nameof(TextPropertyName), typeof(string), typeof(ComboBoxPopup),
                propertyChanged: (bindable, _, newValue) => ((ComboBoxPopup)bindable).ItemDisplayBinding = new Binding((string)newValue));

        /// <summary>
        /// Height of one row of the choice list.
        /// </summary>
        public int ItemTemplateHeight
        {
            get => (int)GetValue(ItemTemplateHeightProperty);
            set => SetValue(ItemTemplateHeightProperty, value);
        }

        public string Placeholder
        {
            get => (string)GetValue(PlaceholderProperty);
            set => SetValue(PlaceholderProperty, value);
        }

        public string TextPropertyName
        {
            get => (string)GetValue(TextPropertyNameProperty);
            set => SetValue(TextPropertyNameProperty, value);
        }
    }
}
