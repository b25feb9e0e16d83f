/*
 * Builds, in code, the visual tree of one notification cell and returns a SwipeView as its root.
 * The tree nests SwipeView, then a padded ContentView, then a rounded shadowed card, then an
 * Expander whose header holds the subject, content, creation date and an arrow. Commands come from
 * the BindingContext of the element registered as "CurrentPage" on the root page, while text comes
 * from the item's Data. Expansion state is bound two-way to the item's IsExpanded, and triggers
 * widen the labels and rotate the arrow when it is expanded. Colours and styles are looked up
 * through GetResource, which checks the page's resources before the application's.
 */
using FenteVel.Mobile.UI.Control;

using DaldeZo.Library.Mobile.UI.Controls;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

using Expander = Xamarin.CommunityToolkit.UI.Views.Expander;

namespace FenteVel.Mobile.UI.Feature.Notifications
{
    public partial class NotificationsPage
    {
        private sealed partial class NotificationTemplateLoader
        {
            internal object LoadDataTemplate()
            {
                // Commands are bound against this page element rather than the cell, because the
                // cell's own BindingContext is a list item and carries no commands.
                var currentPage = root.FindByName<object>("CurrentPage");

                var swipeView = new SwipeView();
                var nameScope = new NameScope();
                // A fresh name scope per cell lets each generated cell register the same names
                // "SwipeView" and "Expander" without clashing with other cells or the page.
                NameScope.SetNameScope(swipeView, nameScope);
                ((INameScope)nameScope).RegisterName("SwipeView", swipeView);
                // StyleId is filled with the registered name only when nothing has set it already.
                if (swipeView.StyleId == null)
                {
                    swipeView.StyleId = "SwipeView";
                }

                var expander = new Expander();
                ((INameScope)nameScope).RegisterName("Expander", expander);
                if (expander.StyleId == null)
                {
                    expander.StyleId = "Expander";
                }

                swipeView.BackgroundColor = Color.Transparent;
                // The handler lives on the page, so every generated cell reports swipe ends to the
                // same page instance.
                swipeView.SwipeEnded += root.SwipeView_SwipeEnded;

                // Swipe item that deletes the notification
                var deleteImage = new VectorImage
                {
                    HeightRequest = 30d,
                    HorizontalOptions = LayoutOptions.Start,
                    ImageColor = GetResource<Color>("MainColorOnColoredBackground"),
                    WidthRequest = 30d
                };
                deleteImage.SetValue(VectorImage.SvgSourceProperty, (ImageSource)"resource://FenteVel.Mobile.Image.Bin.svg?assembly=FenteVel.Mobile");

                var deleteButton = new CircleButton
                {
                    Margin = new Thickness(0d, 0d, 20d, 0d),
                    BackgroundEndGradientColor = GetResource<Color>("NotificationEndGradientColor"),
                    BackgroundStartGradientColor = GetResource<Color>("NotificationStartGradientColor"),
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    ButtonView = deleteImage
                };

                var deleteItem = new SwipeItemView
                {
                    BackgroundColor = GetResource<Color>("LightPageBackgroundColor")
                };
                // The "BindingContext." prefix reaches the page's view model, since the source is
                // the page element, not the cell.
                deleteItem.SetBinding(SwipeItemView.CommandProperty, new Binding("BindingContext.DeleteNotificationCommand", source: currentPage));
                // "." passes the whole bound item, not its Data, so the delete command receives
                // the list entry itself.
                deleteItem.SetBinding(SwipeItemView.CommandParameterProperty, new Binding("."));
                deleteItem.Content = deleteButton;

                var rightItems = new SwipeItems();
                rightItems.Add(deleteItem);
                swipeView.RightItems = rightItems;

                // Tapping the cell marks the notification as read
                var tapGesture = new TapGestureRecognizer();
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SetAsReadCommand", source: currentPage));
                // The tap hands over the item's Data, while the same command on the Expander
                // receives Data through "." because of the context set on cellContent below.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Data"));
                swipeView.GestureRecognizers.Add(tapGesture);

                var cellContent = new ContentView
                {
                    Padding = new Thickness(20d, 10d, 20d, 10d)
                };
                // From here down every child inherits Data as its BindingContext, so paths such as
                // "Subject" and "Content" are resolved against Data, not against the item.
                cellContent.SetBinding(BindableObject.BindingContextProperty, new Binding("Data"));

                var card = new PancakeView
                {
                    Padding = new Thickness(20d, 10d, 0d, 10d),
                    BackgroundColor = GetResource<Color>("LightBackgroundColor"),
                    CornerRadius = new CornerRadius(10d)
                };
                var shadow = new ShadowMarkupExtension
                {
                    Color = GetResource<Color>("DarkGrayColor"),
                    Offset = new Point(0d, 1d),
                    BlurRadius = 3f
                };
                // The markup extension is evaluated directly, without a service provider, to turn
                // the colour, offset and blur into a DropShadow for the card.
                card.Shadow = ((IMarkupExtension<DropShadow>)shadow).ProvideValue(null);

                expander.SetBinding(Expander.CommandProperty, new Binding("BindingContext.SetAsReadCommand", source: currentPage));
                expander.SetBinding(Expander.CommandParameterProperty, new Binding("."));
                // IsExpanded lives on the item, not on Data, so the binding takes the SwipeView as
                // its source to step past the Data context inherited from cellContent.
                expander.SetBinding(Expander.IsExpandedProperty, new Binding("BindingContext.IsExpanded", source: swipeView));

                var header = new Grid
                {
                    ColumnDefinitions = (ColumnDefinitionCollection)new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("*,Auto")
                };

                var textStack = new StackLayout();

                // Subject
                var subjectLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Start,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    Style = GetResource<Style>("TitleStyle"),
                    TextColor = GetResource<Color>("LightPrimaryTextColor")
                };
                subjectLabel.SetBinding(Label.TextProperty, new Binding("Subject"));
                // When the nearest Expander ancestor is expanded, the subject switches from a
                // one-line truncated title to word wrap capped at 3 lines; collapsing removes the
                // setters and restores the values set above.
                var subjectTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("IsExpanded", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Expander))),
                    Value = "True"
                };
                subjectTrigger.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap });
                subjectTrigger.Setters.Add(new Setter { Property = Label.MaxLinesProperty, Value = 3 });
                subjectLabel.Triggers.Add(subjectTrigger);

                var subjectGrid = new Grid();
                subjectGrid.Children.Add(subjectLabel);
                textStack.Children.Add(subjectGrid);

                // Content
                var contentLabel = new Label
                {
                    Margin = new Thickness(0d, 5d, 0d, 10d),
                    HorizontalOptions = LayoutOptions.Start,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    MaxLines = 2,
                    Style = GetResource<Style>("SecondaryTextStyle"),
                    TextColor = GetResource<Color>("LightPrimaryTextColor"),
                    VerticalTextAlignment = TextAlignment.Center
                };
                contentLabel.SetBinding(Label.TextProperty, new Binding("Content"));
                // Collapsed, the content shows at most 2 truncated lines; expanded, the cap rises
                // to 10.
                var contentTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("IsExpanded", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Expander))),
                    Value = "True"
                };
                contentTrigger.Setters.Add(new Setter { Property = Label.MaxLinesProperty, Value = 10 });
                contentLabel.Triggers.Add(contentTrigger);
                textStack.Children.Add(contentLabel);

                // Creation date
                var dateStack = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 0d
                };

                var timeImage = new VectorImage
                {
                    ImageColor = GetResource<Color>("LightGrayColor")
                };
                timeImage.SetValue(VectorImage.SvgSourceProperty, (ImageSource)"resource://FenteVel.Mobile.Image.Time.svg?assembly=FenteVel.Mobile");

                // The container fixes the icon at 15 by 15 units, because the VectorImage itself
                // has no size request.
                var timeImageContainer = new ContentView
                {
                    HeightRequest = 15d,
                    WidthRequest = 15d,
                    Content = timeImage
                };
                dateStack.Children.Add(timeImageContainer);

                var dateLabel = new Label
                {
                    Margin = new Thickness(5d, 0d, 0d, 0d),
                    Style = GetResource<Style>("SecondaryTextStyle")
                };
                // The stored UTC creation time passes through the app's converter to local time,
                // and the "G" format then prints the culture's short date plus long time, for
                // example 3/14/2024 4:05:09 PM in en-US.
                dateLabel.SetBinding(Label.TextProperty, new Binding("EditedBy.CreatedDate", converter: GetResource<IValueConverter>("UtcDateTimeToLocalDateTime"), stringFormat: "{0:G}"));
                dateStack.Children.Add(dateLabel);

                textStack.Children.Add(dateStack);
                header.Children.Add(textStack);

                // Expand arrow
                var arrowImage = new VectorImage
                {
                    HeightRequest = 30d,
                    ImageColor = GetResource<Color>("SecondaryDisabledColor"),
                    WidthRequest = 30d
                };
                Grid.SetColumn(arrowImage, 1);
                arrowImage.SetValue(VectorImage.SvgSourceProperty, (ImageSource)"resource://FenteVel.Mobile.Image.RightArrow.svg?assembly=FenteVel.Mobile");
                // This trigger binds straight to the Expander instance because the arrow is
                // created before it is placed inside the Expander's header.
                var arrowTrigger = new DataTrigger(typeof(VectorImage))
                {
                    Binding = new Binding("IsExpanded", source: expander),
                    Value = "True"
                };
                // Rotating the right-pointing arrow by 90 degrees makes it point down while the
                // card is expanded.
                arrowTrigger.Setters.Add(new Setter { Property = VisualElement.RotationProperty, Value = 90d });
                arrowImage.Triggers.Add(arrowTrigger);
                header.Children.Add(arrowImage);

                // Assembly runs from the inside out; the returned SwipeView is the root the data
                // template uses for each cell.
                expander.Header = header;
                card.Content = expander;
                cellContent.Content = card;
                swipeView.Content = cellContent;
                return swipeView;
            }

            /// <summary>
            /// Resolves a resource by key, page first, so page-level entries override
            /// application-wide ones with the same key.
            /// </summary>
            private T GetResource<T>(string key)
            {
                if (root.Resources.TryGetValue(key, out var value))
                {
                    // A value of the wrong type throws InvalidCastException here.
                    return (T)value;
                }

                // The ResourceDictionary indexer throws KeyNotFoundException when the key is
                // missing at application level as well.
                return (T)Application.Current.Resources[key];
            }
        }
    }
}
