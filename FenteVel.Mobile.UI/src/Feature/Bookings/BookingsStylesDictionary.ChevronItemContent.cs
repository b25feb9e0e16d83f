/*
 * Builds in code a templated item view: a PancakeView frame holding a two-column grid, with the
 * templated parent's Text in the left column and a chevron image in the right. Styles and the
 * colour come from FindStaticResource, which checks this dictionary first and then the
 * application's resources, so each key must exist in one of them.
 */
using System.Collections.Generic;
using DaldeZo.Library.Mobile.UI.Controls;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
	public partial class BookingsStylesDictionary
        : ResourceDictionary
    {
        #region Non public methods

        private View CreateChevronItemContent()
        {
            var frame = new PancakeView
            {
                Style = (Style)FindStaticResource("ItemContentFrameStyle"),
                VerticalOptions = LayoutOptions.StartAndExpand
            };

            // The Star column takes the remaining width for the label, and the Auto column sizes
            // to the chevron.
            var grid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto }
                }
            };

            var label = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                Style = (Style)FindStaticResource("PrimaryTextStyle"),
                VerticalOptions = LayoutOptions.Center
            };
            // Text shows only when this view sits in a control template whose parent has a Text
            // property.
            label.SetBinding(Label.TextProperty, new Binding("Text", source: RelativeBindingSource.TemplatedParent));
            grid.Children.Add(label);

            var chevron = new VectorImage
            {
                HeightRequest = 17d,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center
            };
            // Column 1 is the Auto column; the label stays in column 0 by default.
            Grid.SetColumn(chevron, 1);
            chevron.ImageColor = (Color)FindStaticResource("DisabledColor");
            chevron.SetValue(VectorImage.SvgSourceProperty, (ImageSource)"resource://FenteVel.Mobile.Image.Chevron.svg?assembly=FenteVel.Mobile");
            grid.Children.Add(chevron);

            frame.Content = grid;
            return frame;
        }

        private object FindStaticResource(string key)
        {
            // A key in this dictionary wins over an application key of the same name.
            if (TryGetValue(key, out var value))
            {
                return value;
            }

            // When Application.Current is null, the lookup skips straight to the exception.
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }

            // A missing key throws rather than returning null.
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }

        #endregion Non public methods

        private void __InitComponentRuntime()
        {
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml((global::FenteVel.Mobile.UI.Feature.Bookings.BookingsStylesDictionary)this, typeof(global::FenteVel.Mobile.UI.Feature.Bookings.BookingsStylesDictionary));
        }
    }
}
