/*
 * Builds the conversations list in code and supplies the factory for its cards.
 * InitializeComponent first registers the styles in this view's Resources. It then lays out a
 * RelativeLayout where a refresh view wrapping the collection view fills the parent and a 71-unit
 * floating add button sits in the bottom-right corner. CreateConversationItem runs once per item
 * and looks those styles up by key, so the styles must be registered before the list creates any
 * item. The empty view shows only while the shared activity view model reports it is not busy.
 */
using FenteVel.Mobile.Features.Conversations;
using FenteVel.Mobile.Features.Conversations.Resources;
using FenteVel.Mobile.UI.Control;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.UI.Controls;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Conversations;

public partial class ConversationsView : ContentViewBase
{
    /// <summary>
    /// Builds the view in code: styles go into Resources first, then the layout. The button is
    /// placed at parent size minus its 71 size, pinning it bottom-right.
    /// </summary>
    private void InitializeComponent()
    {
        BackgroundColor = (Color)AppResource("LightPageBackgroundColor");

        var messagesCollectionViewStyle = new Style(typeof(CollectionView))
        {
            Setters =
            {
                new Setter { Property = View.MarginProperty, Value = new Thickness(0) },
                new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand }
            }
        };
        Resources.Add("MessagesCollectionViewStyle", messagesCollectionViewStyle);

        var itemContentViewStyle = new Style(typeof(ContentView))
        {
            Setters =
            {
                new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(10, 5) },
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.Transparent }
            }
        };
        Resources.Add("ItemContentViewStyle", itemContentViewStyle);

        var swipeViewContentStyle = new Style(typeof(SwipeView))
        {
            Setters =
            {
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.Transparent },
                new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand }
            }
        };
        Resources.Add("SwipeViewContentStyle", swipeViewContentStyle);

        var removeCircleButtonStyle = new Style(typeof(CircleButton))
        {
            Setters =
            {
                new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(0, 0, 20, 0) },
                new Setter { Property = CircleButton.BackgroundEndGradientColorProperty, Value = AppResource("NotificationEndGradientColor") },
                new Setter { Property = CircleButton.BackgroundStartGradientColorProperty, Value = AppResource("SwipeElementDeleteButtonColor") },
                new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center }
            }
        };
        Resources.Add("SwipeViewRemoveCircleButtonStyle", removeCircleButtonStyle);

        var binPictureStyle = new Style(typeof(VectorImage))
        {
            Setters =
            {
                new Setter { Property = VisualElement.HeightRequestProperty, Value = 30d },
                new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center },
                new Setter { Property = VectorImage.ImageColorProperty, Value = AppResource("MainColorOnColoredBackground") },
                new Setter { Property = VectorImage.SvgSourceProperty, Value = "resource://FenteVel.Mobile.Image.Bin.svg?assembly=FenteVel.Mobile" },
                new Setter { Property = VisualElement.WidthRequestProperty, Value = 30d }
            }
        };
        Resources.Add("BinPictureStyle", binPictureStyle);

        var shadow = new ShadowMarkupExtension
        {
            Color = (Color)AppResource("DarkGrayColor"),
            Offset = new Point(0, 1),
            BlurRadius = 3f
        };
        var pancakeStyle = new Style(typeof(PancakeView))
        {
            Setters =
            {
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = AppResource("LightBackgroundColor") },
                new Setter { Property = View.MarginProperty, Value = new Thickness(10, 5) },
                new Setter { Property = PancakeView.CornerRadiusProperty, Value = new CornerRadius(20) },
                new Setter { Property = PancakeView.ShadowProperty, Value = ((IMarkupExtension<DropShadow>)shadow).ProvideValue(null) }
            }
        };
        Resources.Add("PancakeStyle", pancakeStyle);

        var objectLabelStyle = new Style(typeof(Label)) { BasedOn = (Style)AppResource("TitleStyle") };
        Resources.Add("ObjectLabelStyle", objectLabelStyle);

        var contentLabelStyle = new Style(typeof(Label)) { BasedOn = (Style)AppResource("SecondaryTextStyle") };
        Resources.Add("ContentLabelStyle", contentLabelStyle);

        var timeLabelStyle = new Style(typeof(Label))
        {
            BasedOn = (Style)AppResource("SecondaryTextStyle"),
            Setters =
            {
                new Setter { Property = Label.TextColorProperty, Value = AppResource("LightGrayColor") }
            }
        };
        Resources.Add("TimeLabelStyle", timeLabelStyle);

        var noDataLabelStyle = new Style(typeof(Label))
        {
            Setters =
            {
                new Setter { Property = Label.PaddingProperty, Value = new Thickness(10) },
                new Setter { Property = Label.FontFamilyProperty, Value = "OpenSansItalic" },
                new Setter { Property = Label.TextColorProperty, Value = AppResource("DarkGrayColor") }
            }
        };
        Resources.Add("NoDataLabelStyle", noDataLabelStyle);

        var layout = new RelativeLayout();
        var refreshView = new RefreshView();
        refreshView.SetBinding(RefreshView.CommandProperty, nameof(ConversationsViewModel.RefreshConversation));
        refreshView.SetBinding(RefreshView.IsRefreshingProperty, nameof(ConversationsViewModel.IsRefreshing), BindingMode.TwoWay);

        MessagesCollectionView = new CollectionView
        {
            StyleId = "MessagesCollectionView",
            Style = messagesCollectionViewStyle,
            Header = new ContentView { HeightRequest = 40 }
        };
        MessagesCollectionView.SetBinding(ItemsView.ItemsSourceProperty, nameof(ConversationsViewModel.Conversations), BindingMode.OneWay);
        MessagesCollectionView.SetBinding(ItemsView.RemainingItemsThresholdProperty, nameof(ConversationsViewModel.ConversationsThreshold));
        MessagesCollectionView.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, nameof(ConversationsViewModel.ConversationsThresholdReachedCommand));

        MessagesCollectionView.ItemTemplate = new DataTemplate(CreateConversationItem);

        var emptyView = new ContentView { Padding = new Thickness(10) };
        emptyView.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNotBusy", source: AppCommonActivityViewModel.Current));
        emptyView.Content = new PancakeView
        {
            Style = pancakeStyle,
            VerticalOptions = LayoutOptions.StartAndExpand,
            Content = new Label
            {
                Style = noDataLabelStyle,
                Text = ConversationsResources.NoMessages
            }
        };
        MessagesCollectionView.EmptyView = emptyView;

        refreshView.Content = MessagesCollectionView;
        layout.Children.Add(refreshView,
            Constraint.Constant(0),
            Constraint.Constant(0),
            Constraint.RelativeToParent(parent => parent.Width),
            Constraint.RelativeToParent(parent => parent.Height));

        var addConversationButton = new FloatingButton
        {
            EnabledEndGradientColor = (Color)AppResource("SecondaryEndGradientColor"),
            EnabledStartGradientColor = (Color)AppResource("SecondaryStartGradientColor"),
            HeightRequest = 71,
            IsEnabled = true,
            SvgColor = (Color)AppResource("MainColorOnColoredBackground"),
            WidthRequest = 71
        };
        addConversationButton.SetBinding(FloatingButton.CommandProperty, nameof(ConversationsViewModel.AddConversationCommand), BindingMode.OneWay);
        addConversationButton.SetValue(FloatingButton.IconImageHeightRatioProperty, 0.5f);
        addConversationButton.SetValue(FloatingButton.IconImageWidthRatioProperty, 0.5f);
        addConversationButton.SetValue(FloatingButton.IsCommandEnabledProperty, true);
        addConversationButton.SetValue(FloatingButton.SvgSourceProperty, "resource://FenteVel.Mobile.Image.Add.svg?assembly=FenteVel.Mobile");
        layout.Children.Add(addConversationButton,
            Constraint.RelativeToParent(parent => parent.Width - 71),
            Constraint.RelativeToParent(parent => parent.Height - 71));

        Content = layout;
    }

    /// <summary>
    /// One conversation: subject, overview and last message time in a card, bold while unread;
    /// a tap opens it and swiping reveals the bin that hides it.
    /// </summary>
    private View CreateConversationItem()
    {
        // The indexer throws if a key is missing; each key read here is added in
        // InitializeComponent.
        var objectLabel = new Label { Style = (Style)Resources["ObjectLabelStyle"] };
        objectLabel.SetBinding(Label.TextProperty, nameof(ConversationCellViewModel.Subject));
        // While IsUnread is true the subject is bold; when it turns false the setter is undone and
        // the style's font attributes return.
        var unreadTrigger = new DataTrigger(typeof(Label))
        {
            Binding = new Binding(nameof(ConversationCellViewModel.IsUnread)),
            Value = true
        };
        unreadTrigger.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
        objectLabel.Triggers.Add(unreadTrigger);

        var contentLabel = new Label { Style = (Style)Resources["ContentLabelStyle"], MaxLines = 2 };
        contentLabel.SetBinding(Label.TextProperty, nameof(ConversationCellViewModel.Overview));

        var timeLabel = new Label { Style = (Style)Resources["TimeLabelStyle"] };
        // No converter is applied, so LastMessageDate is formatted as stored, with "g" giving the
        // short date and time of the current culture.
        timeLabel.SetBinding(Label.TextProperty, new Binding(nameof(ConversationCellViewModel.LastMessageDate), stringFormat: "{0:g}"));

        var card = new PancakeView
        {
            Style = (Style)Resources["PancakeStyle"],
            Content = new StackLayout { Children = { objectLabel, contentLabel, timeLabel } }
        };
        // The recognizer sits on the card, so a tap anywhere on it runs the item's TapCommand.
        var tap = new TapGestureRecognizer();
        tap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(ConversationCellViewModel.TapCommand));
        card.GestureRecognizers.Add(tap);

        var hideItem = new SwipeItemView
        {
            Content = new CircleButton
            {
                Style = (Style)Resources["SwipeViewRemoveCircleButtonStyle"],
                ButtonView = new VectorImage { Style = (Style)Resources["BinPictureStyle"] }
            }
        };
        hideItem.SetBinding(SwipeItemView.CommandProperty, nameof(ConversationCellViewModel.HideCommand));

        var swipeView = new SwipeView
        {
            Style = (Style)Resources["SwipeViewContentStyle"],
            RightItems = new SwipeItems { hideItem },
            Content = card
        };
        swipeView.RightItems.SwipeBehaviorOnInvoked = SwipeBehaviorOnInvoked.Auto;

        return new ContentView
        {
            Style = (Style)Resources["ItemContentViewStyle"],
            Content = swipeView
        };
    }

    /// <summary>
    /// Throws if the key is missing from application resources.
    /// </summary>
    private static object AppResource(string key) => Application.Current.Resources[key];
}
