/*
 * Builds the list templates for the carpool selection page: a group header showing an icon beside
 * a label bound to the group's Description, and a padded separator line. Colours and styles come
 * from a lookup that checks the page's own resources before the application's.
 */
namespace FenteVel.Mobile.UI.Feature.Carpooling.CarpoolSearch;

using FenteVel.Mobile.UI.Control.Page;
using FenteVel.Mobile.Features.Carpooling.CarpoolSearch;
using FenteVel.Mobile.Features.Carpooling.Resources;

using DaldeZo.Library.Mobile.UI.Controls;

using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

/// <summary>
/// Interaction logic for <see cref="CarpoolSelectionPage"/> XAML.
/// </summary>
public partial class CarpoolSelectionPage : DropCardPage
{
    private DataTemplate CreateGroupHeaderTemplate()
    {
        // The factory runs once per header the list creates, so each header gets its own controls
        // and resource lookup.
        return new DataTemplate(() =>
        {
            var layout = new StackLayout
            {
                Padding = new Thickness(10d, 5d),
                Orientation = StackOrientation.Horizontal,
            };

            var icon = new VectorImage
            {
                HeightRequest = 20d,
                ImageColor = (Color)FindStaticResource("TextGrayColor"),
            };
            // The string converts to an ImageSource; the URI names the embedded SVG and the
            // assembly that holds it.
            icon.SetValue(VectorImage.SvgSourceProperty, (ImageSource)"resource://FenteVel.Mobile.Image.Time.svg?assembly=FenteVel.Mobile");
            icon.VerticalOptions = LayoutOptions.CenterAndExpand;
            layout.Children.Add(icon);

            var description = new RenvatorLabel();
            // The path resolves against each group's binding context, so groups are expected to
            // expose Description.
            description.SetBinding(Label.TextProperty, nameof(GroupedCarpoolBookingViewModel.Description));
            layout.Children.Add(description);

            return layout;
        });
    }

    private DataTemplate CreateSeparatorTemplate()
    {
        return new DataTemplate(() => new ContentView
        {
            Padding = new Thickness(20d),
            Content = new BoxView
            {
                Style = (Style)FindStaticResource("SeparatorStyle"),
            },
        });
    }

    private object FindStaticResource(string key)
    {
        // Page resources are checked first, so a page entry with the same key overrides the
        // application one.
        if (Resources != null && Resources.TryGetValue(key, out var value))
        {
            return value;
        }

        // The indexer throws if the key is missing here too.
        return Application.Current.Resources[key];
    }
}
