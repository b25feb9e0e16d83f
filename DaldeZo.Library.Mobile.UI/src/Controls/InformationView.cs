/*
 * Builds a frame that holds a two-column grid: a 24 by 24 icon in an auto-width column, and the
 * message label filling the remaining width. Text and ContentLabelStyle reach the label through
 * bindings. FormattedText, FontSize and CornerRadius are pushed into the label or frame by
 * property-changed callbacks, which run only when a value changes, so their defaults never reach
 * the inner controls. The tap recognizer is attached to the frame. InfoType is only stored, and no
 * code in the view reads it.
 */
using System.Windows.Input;
using DaldeZo.Library.Mobile.UI.Controls.Images;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    /// <summary>
    /// A framed message with an information icon: Text, or FormattedText when set, in
    /// ContentLabelStyle. A tap runs Command with CommandParameter. InfoType is the kind of
    /// message; styles select on it.
    /// </summary>
    public class InformationView : ContentView
    {
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(InformationView), null);

        /// <summary>
        /// Written straight onto the label. Label shows FormattedText in place of Text whenever it
        /// is non-null, and setting it back to null lets Text show again.
        /// </summary>
        public static readonly BindableProperty FormattedTextProperty =
            BindableProperty.Create(nameof(FormattedText), typeof(FormattedString), typeof(InformationView), null,
                propertyChanged: (b, o, n) => ((InformationView)b)._label.FormattedText = (FormattedString)n);

        public static readonly BindableProperty InfoTypeProperty =
            BindableProperty.Create(nameof(InfoType), typeof(InformationType), typeof(InformationView), InformationType.Information);

        /// <summary>
        /// The -1 default is never sent to the label, which keeps its style's size until FontSize
        /// is first set. After that the local value overrides ContentLabelStyle's font size,
        /// because local values take precedence over styles.
        /// </summary>
        public static readonly BindableProperty FontSizeProperty =
            BindableProperty.Create(nameof(FontSize), typeof(double), typeof(InformationView), -1d,
                propertyChanged: (b, o, n) => ((InformationView)b)._label.FontSize = (double)n);

        /// <summary>
        /// Frame has a single float radius, so only TopLeft is used: a CornerRadius of 8,4,4,4
        /// gives every corner 8. The zero default is never pushed, so the frame keeps its own
        /// radius until this property changes.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create(nameof(CornerRadius), typeof(CornerRadius), typeof(InformationView), default(CornerRadius),
                propertyChanged: (b, o, n) => ((InformationView)b)._frame.CornerRadius = (float)((CornerRadius)n).TopLeft);

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(InformationView), null);

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(InformationView), null);

        public static readonly BindableProperty ContentLabelStyleProperty =
            BindableProperty.Create(nameof(ContentLabelStyle), typeof(Style), typeof(InformationView), null);

        /// <summary>
        /// Kept as fields because the static property callbacks write into these controls.
        /// </summary>
        readonly Frame _frame;
        readonly RenvatorLabel _label;

        public InformationView()
        {
            var icon = new VectorImage
            {
                SvgSource = ImagesPaths.Information,
                HeightRequest = 24,
                WidthRequest = 24,
                VerticalOptions = LayoutOptions.Center
            };

            // The Text and Style bindings use this control as their source, independent of the
            // BindingContext the view inherits.
            _label = new RenvatorLabel { VerticalOptions = LayoutOptions.Center };
            _label.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));
            _label.SetBinding(StyleProperty, new Binding(nameof(ContentLabelStyle), source: this));

            // Auto sizes the first column to the 24-unit icon. Star gives the label all the
            // remaining width, so long text wraps inside its column instead of pushing the icon
            // aside.
            var grid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            // Children.Add takes the view, then the column, then the row: the icon goes in column
            // 0 and the label in column 1, both in row 0.
            grid.Children.Add(icon, 0, 0);
            grid.Children.Add(_label, 1, 0);

            _frame = new Frame { HasShadow = false, Content = grid };

            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(Command), source: this));
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(CommandParameter), source: this));
            // The recognizer sits on the frame, so a tap on the icon, the label or the padding
            // around them runs the command.
            _frame.GestureRecognizers.Add(tapGestureRecognizer);

            Content = _frame;
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public FormattedString FormattedText
        {
            get => (FormattedString)GetValue(FormattedTextProperty);
            set => SetValue(FormattedTextProperty, value);
        }

        public InformationType InfoType
        {
            get => (InformationType)GetValue(InfoTypeProperty);
            set => SetValue(InfoTypeProperty, value);
        }

        public double FontSize
        {
            get => (double)GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }

        public CornerRadius CornerRadius
        {
            get => (CornerRadius)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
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

        public Style ContentLabelStyle
        {
            get => (Style)GetValue(ContentLabelStyleProperty);
            set => SetValue(ContentLabelStyleProperty, value);
        }
    }
}
