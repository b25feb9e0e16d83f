/*
 * Builds the passenger block's view tree in code. InitializeComponent registers two local styles,
 * then adds two stacks whose visibility is bound to BookingHasDestination and to its inverse, so
 * only one of them shows at a time. The first stack holds outbound and return sections, and the
 * second holds one section for the booking's passengers. Each section pairs a header, a tappable
 * passenger list and an empty-state view, and the list and empty-state view use opposite
 * converters on the same list path. Bindings go through AncestorBinding to the enclosing
 * CarpoolPassengersBloc, and FindResource checks local resources before the application's.
 */
using FenteVel.Mobile.Features.Carpooling.PassengersManagement;
using FenteVel.Mobile.Features.Carpooling.Resources;
using DaldeZo.Library.Mobile.UI.Controls;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.Controls;

public partial class CarpoolPassengersBloc : StackLayout
{
    private const string ChevronSource = "resource://FenteVel.Mobile.Image.Chevron.svg?assembly=FenteVel.Mobile";

    /// <summary>
    /// Resources must be assigned before the Create helpers run, because they fetch
    /// PassengersListPancakeStyle and NoCarpoolRequestStyle through FindResource; every other key
    /// falls through to the application resources.
    /// </summary>
    private void InitializeComponent()
    {
        var pancakeStyle = new Style(typeof(PancakeView));
        pancakeStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindResource("LightBackgroundColor") });
        pancakeStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(10, 5, 10, 10) });
        pancakeStyle.Setters.Add(new Setter { Property = PancakeView.CornerRadiusProperty, Value = new CornerRadius(20) });
        var shadow = new ShadowMarkupExtension
        {
            Color = (Color)FindResource("DarkGrayColor"),
            Offset = new Point(0, 1),
            BlurRadius = 3f
        };
        pancakeStyle.Setters.Add(new Setter { Property = PancakeView.ShadowProperty, Value = ((IMarkupExtension<DropShadow>)shadow).ProvideValue(null) });

        var informationStyle = new Style(typeof(InformationView))
        {
            BasedOn = (Style)FindResource("PancakeInformationStyle")
        };
        informationStyle.Setters.Add(new Setter { Property = InformationView.InfoTypeProperty, Value = InformationType.Information });
        informationStyle.Setters.Add(new Setter { Property = InformationView.FontSizeProperty, Value = 14d });
        informationStyle.Setters.Add(new Setter { Property = InformationView.CornerRadiusProperty, Value = new CornerRadius(20) });
        informationStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(10, 5, 10, 10) });

        Resources = new ResourceDictionary
        {
            { "PassengersListPancakeStyle", pancakeStyle },
            { "NoCarpoolRequestStyle", informationStyle }
        };

        var tripsLayout = new StackLayout();
        tripsLayout.SetBinding(VisualElement.IsVisibleProperty, AncestorBinding("BookingHasDestination"));
        tripsLayout.Children.Add(CreateHeader(CarpoolResources.YourPassengersOutbound, "OutboundTripOccupancyLevel", bindText: true));
        tripsLayout.Children.Add(CreatePassengersPancake("OutboundPassengers", PassengersListType.Outbound));
        tripsLayout.Children.Add(CreateEmptyInformation("OutboundPassengers", PassengersListType.Outbound, CarpoolResources.NoCarpoolRequestYet));
        tripsLayout.Children.Add(CreateHeader(CarpoolResources.YourPassengersReturn, "ReturnTripOccupancyLevel"));
        tripsLayout.Children.Add(CreatePassengersPancake("ReturnPassengers", PassengersListType.Return));
        tripsLayout.Children.Add(CreateEmptyInformation("ReturnPassengers", PassengersListType.Return, CarpoolResources.NoCarpoolRequestYet));
        Children.Add(tripsLayout);

        var bookingLayout = new StackLayout();
        bookingLayout.SetBinding(VisualElement.IsVisibleProperty,
            AncestorBinding("BookingHasDestination", (IValueConverter)FindResource("InvertedBoolConverter")));
        bookingLayout.Children.Add(CreateHeader(CarpoolResources.YourPassengers, "TripOccupancyLevel"));
        bookingLayout.Children.Add(CreatePassengersPancake("Booking.Passengers", PassengersListType.NoDestination));
        bookingLayout.Children.Add(CreateEmptyInformation("Booking.Passengers", PassengersListType.NoDestination, CarpoolResources.NoPassengersAddedYet));
        Children.Add(bookingLayout);
    }

    private View CreateHeader(string title, string occupancyLevelPath, bool bindText = false)
    {
        var header = new StackLayout { Orientation = StackOrientation.Horizontal };
        header.Children.Add(new Label
        {
            HorizontalOptions = LayoutOptions.Start,
            Text = title,
            TextColor = Color.Black
        });

        var occupancyLevel = new Label
        {
            Margin = new Thickness(15, 0),
            HorizontalOptions = LayoutOptions.EndAndExpand,
            Style = (Style)FindResource("OccupancyLevelLabelStyle")
        };
        // Only the outbound header passes true here; the return header and the no-destination
        // header leave Text unbound.
        if (bindText)
        {
            occupancyLevel.SetBinding(Label.TextProperty, AncestorBinding(occupancyLevelPath));
        }
        occupancyLevel.VerticalOptions = LayoutOptions.CenterAndExpand;

        // The bound span holds the occupancy value and is followed by a space and the plural seats
        // label, so a value of 3 renders as 3, a space, then SeatsPlural.
        var occupancySpan = new Span();
        occupancySpan.SetBinding(Span.TextProperty, AncestorBinding(occupancyLevelPath));
        var formattedText = new FormattedString();
        formattedText.Spans.Add(occupancySpan);
        formattedText.Spans.Add(new Span { Text = " " });
        formattedText.Spans.Add(new Span { Text = CarpoolResources.SeatsPlural });
        occupancyLevel.FormattedText = formattedText;

        header.Children.Add(occupancyLevel);
        return header;
    }

    private View CreatePassengersPancake(string passengersPath, PassengersListType listType)
    {
        var pancake = new PancakeView { Padding = new Thickness(15) };
        // Shown only when the list at passengersPath is not null or empty; CreateEmptyInformation
        // binds the same path through the opposite converter, so the two views take turns.
        pancake.SetBinding(VisualElement.IsVisibleProperty,
            AncestorBinding(passengersPath, (IValueConverter)FindResource("ListIsNotNullOrEmptyConverter")));
        pancake.Style = (Style)FindResource("PassengersListPancakeStyle");

        var tap = new TapGestureRecognizer();
        tap.SetBinding(TapGestureRecognizer.CommandProperty, AncestorBinding("TapCommand"));
        // The list type tells the shared TapCommand which list was tapped; the empty-state view
        // for the same section sends the same value.
        tap.CommandParameter = listType;
        pancake.GestureRecognizers.Add(tap);

        var grid = new Grid
        {
            ColumnDefinitions = (ColumnDefinitionCollection)new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("*,Auto")
        };

        var passengers = new StackLayout();
        Grid.SetColumn(passengers, 0);
        // The path can be nested, as in Booking.Passengers, and is resolved against the ancestor
        // bloc.
        passengers.SetBinding(BindableLayout.ItemsSourceProperty, AncestorBinding(passengersPath));
        passengers.HorizontalOptions = LayoutOptions.Start;
        passengers.Orientation = StackOrientation.Horizontal;
        BindableLayout.SetItemTemplate(passengers, CreatePassengerBadgeTemplate());
        grid.Children.Add(passengers);

        var chevron = new VectorImage { HeightRequest = 15 };
        Grid.SetColumn(chevron, 1);
        chevron.ImageColor = (Color)FindResource("DisabledColor");
        chevron.SetValue(VectorImage.SvgSourceProperty, (ImageSource)ChevronSource);
        chevron.VerticalOptions = LayoutOptions.CenterAndExpand;
        grid.Children.Add(chevron);

        pancake.Content = grid;
        return pancake;
    }

    private View CreateEmptyInformation(string passengersPath, PassengersListType listType, string text)
    {
        var information = new InformationView();
        information.SetBinding(InformationView.CommandProperty, AncestorBinding("TapCommand"));
        information.SetValue(InformationView.CommandParameterProperty, listType);
        information.SetBinding(VisualElement.IsVisibleProperty,
            AncestorBinding(passengersPath, (IValueConverter)FindResource("ListIsNullOrEmptyConverter")));
        information.Style = (Style)FindResource("NoCarpoolRequestStyle");
        information.SetValue(InformationView.TextProperty, text);
        return information;
    }

    private static Binding AncestorBinding(string path, IValueConverter? converter = null)
    {
        // FindAncestor with this type makes the source the nearest CarpoolPassengersBloc above the
        // target, so paths resolve against the bloc itself rather than its BindingContext.
        return new Binding(path, converter: converter,
            source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(CarpoolPassengersBloc)));
    }

    private object FindResource(string key)
    {
        // A key found in the local dictionary takes precedence; otherwise it is read from the
        // application dictionary through the indexer, with no existence check.
        return Resources != null && Resources.TryGetValue(key, out var value)
            ? value
            : Application.Current.Resources[key];
    }
}
