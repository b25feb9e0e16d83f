/*
 * A list cell that shows a card with slots for main content, a badge, secondary content and an
 * image. Views assigned to the bindable properties are pushed by their change callbacks into the
 * named child views CellContentView, BadgeContentView and SecondaryContentView. Setting or
 * clearing ImageSource changes how many grid columns the main content spans, so the content takes
 * the image's column only when there is no image. CardPadding and ImageVerticalAlignment have no
 * change callback in this class.
 */
using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Control.Cell
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewCardCell
        : DaldeZo.Library.Mobile.UI.Views.ViewCellBase
    {
        #region public	--	constructors

        public NewCardCell()
        {
            // Builds the XAML tree, which creates the named child views that every change callback
            // writes into.
            InitializeComponent();
        }

        #endregion


        #region public	--	properties

        /// <summary>
        /// A view assigned here is shown inside BadgeContentView by UpdateBadgeContentCell.
        /// </summary>
        public static readonly BindableProperty BadgeContentProperty =
            BindableProperty.Create(
                "BadgeContent",
                typeof(View),
                typeof(NewCardCell),
                null,
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: UpdateBadgeContentCell);

        public View BadgeContent
        {
            get { return (View)GetValue(BadgeContentProperty); }
            set { SetValue(BadgeContentProperty, value); }
        }

        //--

        public static readonly BindableProperty CardPaddingProperty =
            BindableProperty.Create(
                "CardPadding",
                typeof(Thickness),
                typeof(NewCardCell),
                new Thickness(15),
                defaultBindingMode: BindingMode.OneWay);
        /// <summary>
        /// Defaults to 15 on every side; this class does not react to changes itself.
        /// </summary>
        public Thickness CardPadding
        {
            get { return (Thickness)GetValue(CardPaddingProperty); }
            set { SetValue(CardPaddingProperty, value); }
        }

        //--

        public static readonly BindableProperty CellContentProperty =
            BindableProperty.Create(
                "CellContent",
                typeof(View),
                typeof(NewCardCell),
                null,
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: UpdateContentCell);
        /// <summary>
        /// A view assigned here becomes the content of CellContentView, whose column span depends
        /// on ImageSource.
        /// </summary>
        public View CellContent
        {
            get { return (View)GetValue(CellContentProperty); }
            set { SetValue(CellContentProperty, value); }
        }

        //--

        public static readonly BindableProperty ImageSourceProperty =
            BindableProperty.Create(
                "ImageSource",
                typeof(ImageSource),
                typeof(NewCardCell),
                null,
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: OnImageSourceChanged);
        public ImageSource ImageSource
        {

            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }


        //--

        public static readonly BindableProperty ImageVerticalAlignmentProperty =
            BindableProperty.Create(
                "ImageVerticalAlignment",
                typeof(LayoutOptions),
                typeof(NewCardCell),
                LayoutOptions.Start,
                defaultBindingMode: BindingMode.OneWay);
        /// <summary>
        /// Defaults to Start; this class does not react to changes itself.
        /// </summary>
        public LayoutOptions ImageVerticalAlignment
        {
            get { return (LayoutOptions)GetValue(ImageVerticalAlignmentProperty); }
            set { SetValue(ImageVerticalAlignmentProperty, value); }
        }

        //--

        public static readonly BindableProperty SecondaryContentProperty =
            BindableProperty.Create(
                "SecondaryContent",
                typeof(View),
                typeof(NewCardCell),
                null,
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: UpdateSecondaryContent);
        /// <summary>
        /// A view assigned here gets a 15-unit top margin when it is placed in
        /// SecondaryContentView.
        /// </summary>
        public View SecondaryContent
        {
            get { return (View)GetValue(SecondaryContentProperty); }
            set { SetValue(SecondaryContentProperty, value); }
        }

        #endregion


        #region property	--	changed	--	binding

        private static void OnImageSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            NewCardCell cell = (NewCardCell)bindable;

            // Only a switch between null and non-null changes the span, so replacing one image
            // with another leaves the layout as it is.
            if (oldValue == null && newValue != null)
            {
                // With an image present, the content keeps to one column and leaves the other for
                // the image.
                Grid.SetColumnSpan(cell.CellContentView, 1);
            }
            else if (oldValue != null && newValue == null)
            {
                // With the image removed, the content stretches across both columns.
                Grid.SetColumnSpan(cell.CellContentView, 2);
            }
        }

        private static void UpdateBadgeContentCell(BindableObject bindable, object oldValue, object newValue)
        {
            NewCardCell cell = (NewCardCell)bindable;

            // A null value clears the badge slot.
            cell.BadgeContentView.Content = (View)newValue;
        }

        private static void UpdateContentCell(BindableObject bindable, object oldValue, object newValue)
        {
            NewCardCell cell = (NewCardCell)bindable;

            // A null value clears the main content slot.
            cell.CellContentView.Content = (View)newValue;
        }

        private static void UpdateSecondaryContent(BindableObject bindable, object oldValue, object newValue)
        {
            NewCardCell cell = (NewCardCell)bindable;

            cell.SecondaryContentView.Content = (View)newValue;
            // SecondaryContent already holds newValue here, so this checks the view just assigned;
            // on null nothing more is done.
            if (cell.SecondaryContent != null)
            {
                // Overwrites any margin the caller set on the view, keeping a fixed 15-unit gap
                // above the secondary content.
                cell.SecondaryContent.Margin = new Thickness(0, 15, 0, 0);
            }
        }

        #endregion
    }
}
