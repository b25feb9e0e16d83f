// Stands in for Xamarin.CommunityToolkit.UI.Views.Expander: a header above a content that shows only
// while IsExpanded; tapping the header toggles it and runs Command.
using System.Windows.Input;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views
{
    [ContentProperty(nameof(Content))]
    public class Expander : StackLayout
    {
        public static readonly BindableProperty HeaderProperty =
            BindableProperty.Create(nameof(Header), typeof(View), typeof(Expander), null, propertyChanged: OnHeaderChanged);

        public new static readonly BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(View), typeof(Expander), null, propertyChanged: OnContentChanged);

        public static readonly BindableProperty IsExpandedProperty =
            BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(Expander), false, BindingMode.TwoWay, propertyChanged: OnIsExpandedChanged);

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(Expander), null);

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(Expander), null);

        readonly TapGestureRecognizer _headerTapGestureRecognizer = new TapGestureRecognizer();

        public Expander()
        {
            Spacing = 0;
            _headerTapGestureRecognizer.Tapped += (sender, e) => OnHeaderTapped();
        }

        public View Header
        {
            get => (View)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public View Content
        {
            get => (View)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        void OnHeaderTapped()
        {
            IsExpanded = !IsExpanded;
            if (Command?.CanExecute(CommandParameter) == true)
                Command.Execute(CommandParameter);
        }

        static void OnHeaderChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var expander = (Expander)bindable;
            if (oldValue is View oldHeader)
            {
                oldHeader.GestureRecognizers.Remove(expander._headerTapGestureRecognizer);
                expander.Children.Remove(oldHeader);
            }

            if (newValue is View newHeader)
            {
                newHeader.GestureRecognizers.Add(expander._headerTapGestureRecognizer);
                expander.Children.Insert(0, newHeader);
            }
        }

        static void OnContentChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var expander = (Expander)bindable;
            if (oldValue is View oldContent)
                expander.Children.Remove(oldContent);

            if (newValue is View newContent)
            {
                newContent.IsVisible = expander.IsExpanded;
                expander.Children.Add(newContent);
            }
        }

        static void OnIsExpandedChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var expander = (Expander)bindable;
            // Content visibility flips at once here; the toolkit's Expander animates the content
            // as it expands and collapses.
            if (expander.Content != null)
                expander.Content.IsVisible = (bool)newValue;
        }
    }
}
