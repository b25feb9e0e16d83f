/*
 * A Xamarin.Forms list cell that shows a card built from a main view, a badge view, a secondary
 * view and an optional image, with padding and image alignment also exposed as bindable
 * properties. Setting any of the three view properties runs a static change callback that puts the
 * new view into the matching named content host from the XAML. Setting or clearing the image
 * source changes how many grid columns the main content host spans. The callbacks write into named
 * XAML elements, so the constructor must run InitializeComponent before they can work.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.Input;
using DaldeZo.Library.Mobile.UI.Controls;
using DaldeZo.Library.Mobile.UI.Views;
using DaldeZo.Library.Mobile.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Control.Cell;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CardCell: ViewCellBase
{
	#region bindable property

        public static readonly BindableProperty CellContentProperty = BindableProperty.Create(
            nameof(CellContent),
            typeof(View),
            typeof(CardCell),
            default(View),
            BindingMode.OneWay,
            propertyChanged: UpdateContentCell);

        public static readonly BindableProperty BadgeContentProperty = BindableProperty.Create(
            nameof(BadgeContent),
            typeof(View),
            typeof(CardCell),
            default(View),
            BindingMode.OneWay,
            propertyChanged: UpdateBadgeContentCell);

        public static readonly BindableProperty SecondaryContentProperty = BindableProperty.Create(
            nameof(SecondaryContent),
            typeof(View),
            typeof(CardCell),
            default(View),
            BindingMode.OneWay,
            propertyChanged: UpdateSecondaryContent);

        /// <summary>
        /// Defaults to a uniform Thickness of 15, so left, top, right and bottom are all 15 unless
        /// a value is bound or set.
        /// </summary>
        public static readonly BindableProperty CardPaddingProperty = BindableProperty.Create(
            nameof(CardPadding),
            typeof(Thickness),
            typeof(CardCell),
            new Thickness(15),
			BindingMode.OneWay);

        public static readonly BindableProperty ImageVerticalAlignmentProperty = BindableProperty.Create(
            nameof(ImageVerticalAlignment),
            typeof(LayoutOptions),
            typeof(CardCell),
            LayoutOptions.Start,
            BindingMode.OneWay);

        #endregion

        #region constructor

		public CardCell()
		{
			// InitializeComponent assigns the named hosts (CellContentView, BadgeContentView,
			// SecondaryContentView) that the change callbacks below write into.
			InitializeComponent();
		}

        #endregion

        #region bindable cell

        public View CellContent
        {
            get { return (View)GetValue(CellContentProperty); }
            set { SetValue(CellContentProperty, value); }
        }

        public View BadgeContent
        {
            get { return (View)GetValue(BadgeContentProperty); }
            set { SetValue(BadgeContentProperty, value); }
        }

        public View SecondaryContent
        {
            get => (View)GetValue(SecondaryContentProperty);
            set => SetValue(SecondaryContentProperty, value);
        } 

        public Thickness CardPadding
        {
            get { return (Thickness) GetValue(CardPaddingProperty); }
            set { SetValue(CardPaddingProperty, value); }
        }

        public LayoutOptions ImageVerticalAlignment
        {
            get => (LayoutOptions)GetValue(ImageVerticalAlignmentProperty);
            set => SetValue(ImageVerticalAlignmentProperty, value);
        }

        #endregion

        #region bindable image

        public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create(
            nameof(ImageSource),
            typeof(ImageSource),
            typeof(CardCell),
            default(ImageSource),
            BindingMode.OneWay,
            propertyChanged: OnImageSourceChanged);

            public ImageSource ImageSource
            {
                get => (ImageSource)GetValue(ImageSourceProperty);
                set => SetValue(ImageSourceProperty, value);
            }

            /// <summary>
            /// Only transitions between null and non-null change the layout: null to an image sets
            /// the content span to 1, and an image to null sets it back to 2. Replacing one image
            /// with another leaves the span unchanged.
            /// </summary>
            private static void OnImageSourceChanged(BindableObject bindable, object oldValue, object newValue)
            {
                var cell = (CardCell)bindable;

                if (oldValue == null && newValue != null)
                {
                    Grid.SetColumnSpan(cell.CellContentView, 1);
                }
                else if (oldValue != null && newValue == null)
                {
                    Grid.SetColumnSpan(cell.CellContentView, 2);
                }
            }

        #endregion

        #region private methodes

        private static void UpdateBadgeContentCell(BindableObject bindable, object oldValue, object newValue)
		{
			var cell = (CardCell)bindable;
			// A null new value leaves the badge host with no content, which removes a badge shown
			// earlier.
			cell.BadgeContentView.Content = (View)newValue;
		}

		private static void UpdateContentCell(BindableObject bindable, object oldValue, object newValue)
		{
			var cell = (CardCell)bindable;
			// Assigning the view here reparents it into the cell's content host, so the same view
			// instance should not also be placed elsewhere.
			cell.CellContentView.Content = (View)newValue;
		}

        private static void UpdateSecondaryContent(BindableObject bindable, object oldValue, object newValue)
		{
            var cell = (CardCell) bindable;
            cell.SecondaryContentView.Content = (View) newValue;
            // Only a non-null view gets the margin. Its 15-unit top margin spaces it below the
            // content above it and replaces any margin the caller had set on that view.
            if (newValue is View secondaryView)
                secondaryView.Margin = new Thickness(0, 15, 0, 0);
        }

		#endregion
}
