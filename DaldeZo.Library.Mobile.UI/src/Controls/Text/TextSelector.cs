using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls.Text
{
    /// <summary>
    /// Text field of a TextSelectorViewModel (its binding context) under a HeaderText: a picker of
    /// its PredefinedList when it has one and is not read only, else the SelectedText as typed text
    /// (read only when IsReadOnly). An information button shows when it has a Description and runs
    /// its InformationCommand.
    /// </summary>
    public class TextSelector : ContentView
    {
        public static readonly BindableProperty HeaderTextProperty =
            BindableProperty.Create(nameof(HeaderText), typeof(string), typeof(TextSelector), null);

        public TextSelector()
        {
            var header = new RenvatorLabel { VerticalOptions = LayoutOptions.Center };
            header.SetBinding(Label.TextProperty, new Binding(nameof(HeaderText), source: this));

            var information = new RenvatorButton { Text = "i", HorizontalOptions = LayoutOptions.End };
            information.SetBinding(IsVisibleProperty, new Binding("HasDescription"));
            information.SetBinding(Button.CommandProperty, new Binding("InformationCommand"));

            var headerLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { header, information }
            };

            var picker = new RenvatorPicker();
            picker.SetBinding(IsVisibleProperty, new Binding("HasPredefinedListAndIsNotReadOnly"));
            picker.SetBinding(Xamarin.Forms.Picker.ItemsSourceProperty, new Binding("PredefinedList"));
            picker.SetBinding(Xamarin.Forms.Picker.SelectedItemProperty, new Binding("SelectedText"));

            var entry = new RenvatorEntry();
            entry.SetBinding(IsVisibleProperty, new Binding("HasPredefinedListAndIsNotReadOnly", converter: new InvertedBoolConverter()));
            entry.SetBinding(InputView.IsReadOnlyProperty, new Binding("IsReadOnly"));
            entry.SetBinding(Entry.TextProperty, new Binding("SelectedText"));

            Content = new StackLayout { Children = { headerLayout, picker, entry } };
        }

        public string HeaderText
        {
            get => (string)GetValue(HeaderTextProperty);
            set => SetValue(HeaderTextProperty, value);
        }
    }
}
