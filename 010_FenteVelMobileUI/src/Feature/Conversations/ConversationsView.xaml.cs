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
                new Setter { Property = Layout.PaddingProperty, Value = new Thickness(10, 5) },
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
                new Setter { Property = Layout.PaddingProperty, Value = new Thickness(0, 0, 20, 0) },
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

        var itemTemplate = new DataTemplate();
        var itemTemplateLoader = new ConversationItemTemplate
        {
            parentValues = new object[] { itemTemplate, MessagesCollectionView, refreshView, layout, this },
            root = this
        };
        ((IDataTemplate)itemTemplate).LoadTemplate = itemTemplateLoader.LoadDataTemplate;
        MessagesCollectionView.ItemTemplate = itemTemplate;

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
        layout.Children.Add(refreshView);

        var addConversationButton = new FloatingButton
        {
            EnabledEndGradientColor = (Color)AppResource("SecondaryEndGradientColor"),
            EnabledStartGradientColor = (Color)AppResource("SecondaryStartGradientColor"),
            HeightRequest = 71,
            IsEnabled = true,
            SvgColor = (Color)AppResource("MainColorOnColoredBackground"),
            WidthRequest = 71
        };
        addConversationButton.SetBinding(FloatingButton.CommandProperty, nameof(ConversationsViewModel.AddConversationCommand));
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
    /// Throws if the key is missing from application resources.
    /// </summary>
    private static object AppResource(string key) => Application.Current.Resources[key];
}
