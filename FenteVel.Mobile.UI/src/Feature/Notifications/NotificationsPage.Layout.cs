/*
 * Builds the notifications card page in code. Named elements are registered in the name scope and
 * stored in fields first, then the page-level styles are added, then the header, card and body are
 * built. The segmented control writes the chosen list back to SelectedNotificationsList and runs
 * RefreshNotificationsCommand. The collection view takes CurrentNotificationCollectionViewModel as
 * its binding context, so its rows bind to that child view model rather than the page.
 */
using FenteVel.Mobile.Features.Notifications;
using FenteVel.Mobile.Features.Notifications.Resources;
using FenteVel.Mobile.UI.Control;
using FenteVel.Mobile.UI.Control.Page;
using FenteVel.Mobile.UI.Control.SegmentedControl;
using DaldeZo.Library.Mobile.UI.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using OldCompleteCollectionView = DaldeZo.Library.Mobile.UI.Controls.CompleteCollectionView.Old.CompleteCollectionView;

namespace FenteVel.Mobile.UI.Feature.Notifications
{
  public partial class NotificationsPage : FenteVel.Mobile.UI.Control.Page.CardPage
  {
    /// <summary>
    /// Builds the page in code; style resources are added before any GetStaticResource lookup of
    /// their keys, so moving a Resources.Add below its use would miss the page-level entry.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
    private void InitializeComponent()
    {
      var markAllAsReadLabel = new Label();
      var completeCollectionView = new OldCompleteCollectionView();

      INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
      NameScope.SetNameScope(this, nameScope);
      nameScope.RegisterName("CurrentPage", this);
      if (StyleId == null)
        StyleId = "CurrentPage";
      nameScope.RegisterName("MarkAllAsReadLabel", markAllAsReadLabel);
      if (markAllAsReadLabel.StyleId == null)
        markAllAsReadLabel.StyleId = "MarkAllAsReadLabel";
      nameScope.RegisterName("CompleteCollectionView", completeCollectionView);
      if (completeCollectionView.StyleId == null)
        completeCollectionView.StyleId = "CompleteCollectionView";
      CurrentPage = this;
      MarkAllAsReadLabel = markAllAsReadLabel;
      CompleteCollectionView = completeCollectionView;

      BackgroundColor = (Color)GetStaticResource("LightPageBackgroundColor");
      HeaderBackground = (LinearGradientBrush)GetStaticResource("NotificationLinearGradientBrush");
      SetValue(CardPage.UseSafeAreaProperty, true);

      var pictureCircleButtonStyle = new Style(typeof(CircleButton));
      pictureCircleButtonStyle.Setters.Add(new Setter { Property = CircleButton.BackgroundColorProperty, Value = GetStaticResource("LightPageBackgroundColor") });
      pictureCircleButtonStyle.Setters.Add(new Setter { Property = CircleButton.HasShadowProperty, Value = true });
      pictureCircleButtonStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
      pictureCircleButtonStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 80d });
      pictureCircleButtonStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 80d });
      pictureCircleButtonStyle.Setters.Add(new Setter { Property = CircleButton.IconImageHeightRatioProperty, Value = 0.55f });
      pictureCircleButtonStyle.Setters.Add(new Setter { Property = CircleButton.IconImageWidthRatioProperty, Value = 0.55f });
      Resources.Add("PictureCircleButtonStyle", pictureCircleButtonStyle);

      var pictureStyle = new Style(typeof(VectorImage));
      pictureStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 80d });
      pictureStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
      pictureStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
      pictureStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 80d });
      Resources.Add("PictureStyle", pictureStyle);

      var segmentedControlLabelStyle = new Style(typeof(Label));
      segmentedControlLabelStyle.BasedOn = (Style)GetStaticResource("PrimaryTextStyle");
      segmentedControlLabelStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
      segmentedControlLabelStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
      segmentedControlLabelStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.TailTruncation });
      Resources.Add("SegmentedControlLabelStyle", segmentedControlLabelStyle);

      var bellImage = new VectorImage();
      var bellButton = new CircleButton();
      bellButton.Style = (Style)GetStaticResource("PictureCircleButtonStyle");
      bellImage.Style = (Style)GetStaticResource("PictureStyle");
      bellImage.SetValue(VectorImage.SvgSourceProperty, (ImageSource)"resource://FenteVel.Mobile.Image.NotificationBell.svg?assembly=FenteVel.Mobile");
      bellButton.ButtonView = bellImage;
      OverheadContentView = bellButton;

      var cardLayout = new StackLayout();
      cardLayout.Margin = new Thickness(0, 50, 0, 0);
      cardLayout.Spacing = 0d;

      var titleLabel = new Label();
      titleLabel.HorizontalOptions = LayoutOptions.Center;
      titleLabel.Style = (Style)GetStaticResource("TitleStyle");
      titleLabel.Text = NotificationsResources.HeaderTitle;
      titleLabel.TextColor = (Color)GetStaticResource("LightPrimaryTextColor");
      cardLayout.Children.Add(titleLabel);

      var newNotificationsLabel = new Label();
      newNotificationsLabel.HorizontalOptions = LayoutOptions.Center;
      newNotificationsLabel.Style = (Style)GetStaticResource("SecondaryTextStyle");
      newNotificationsLabel.SetBinding(Label.TextProperty, nameof(NotificationsPageViewModel.NewNotificationsText));
      newNotificationsLabel.TextColor = (Color)GetStaticResource("LightPrimaryTextColor");
      cardLayout.Children.Add(newNotificationsLabel);

      var segmentedControl = new SegmentedControl();
      segmentedControl.Margin = new Thickness(0, 15, 0, 0);
      segmentedControl.BackgroundColor = (Color)GetStaticResource("LightBackgroundColor");
      segmentedControl.SetBinding(SegmentedControl.ItemsProperty, nameof(NotificationsPageViewModel.NotificationsType));
      segmentedControl.LabelStyle = (Style)GetStaticResource("SegmentedControlLabelStyle");
      segmentedControl.OnItemSelectedHandler += SegmentedControl_OnItemSelectedHandler;
      segmentedControl.SetValue(SegmentedControl.SegmentedControlTypeProperty, SegmentedControlType.Rounded);
      segmentedControl.SetBinding(SegmentedControl.SelectedItemProperty, nameof(NotificationsPageViewModel.SelectedNotificationsList), BindingMode.TwoWay);
      segmentedControl.SetBinding(SegmentedControl.SelectedItemChangedCommandProperty, nameof(NotificationsPageViewModel.RefreshNotificationsCommand));
      segmentedControl.SelectedItemFirstGradientColor = (Color)GetStaticResource("NotificationStartGradientColor");
      segmentedControl.SelectedItemSecondGradientColor = (Color)GetStaticResource("NotificationEndGradientColor");
      segmentedControl.SelectedTextColor = (Color)GetStaticResource("MainColorOnColoredBackground");
      segmentedControl.UnselectedTextColor = (Color)GetStaticResource("DarkGrayColor");
      cardLayout.Children.Add(segmentedControl);
      CardContent = cardLayout;

      var pageLayout = new StackLayout();
      pageLayout.Padding = new Thickness(0, 20, 0, 0);

      markAllAsReadLabel.Padding = new Thickness(20, 0);
      markAllAsReadLabel.HorizontalOptions = LayoutOptions.End;
      markAllAsReadLabel.Style = (Style)GetStaticResource("PrimaryTextStyle");
      markAllAsReadLabel.Text = NotificationsResources.MarkAllAsRead;
      markAllAsReadLabel.TextColor = (Color)GetStaticResource("LightGrayColor");
      var markAllAsReadTap = new TapGestureRecognizer();
      markAllAsReadTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(NotificationsPageViewModel.MarkAllAsReadCommand));
      markAllAsReadLabel.GestureRecognizers.Add(markAllAsReadTap);
      pageLayout.Children.Add(markAllAsReadLabel);

      completeCollectionView.SetBinding(BindableObject.BindingContextProperty, nameof(NotificationsPageViewModel.CurrentNotificationCollectionViewModel));
      completeCollectionView.SetValue(OldCompleteCollectionView.EmptyTextProperty, NotificationsResources.NoNotification);
      completeCollectionView.VerticalOptions = LayoutOptions.FillAndExpand;

      var itemTemplate = new DataTemplate();
      var itemTemplateLoader = new NotificationTemplateLoader();
      itemTemplateLoader.parentValues = new object[] { itemTemplate, completeCollectionView, pageLayout, this };
      itemTemplateLoader.root = this;
      ((IDataTemplate)itemTemplate).LoadTemplate = itemTemplateLoader.LoadDataTemplate;
      completeCollectionView.SetValue(OldCompleteCollectionView.ItemTemplateProperty, itemTemplate);
      pageLayout.Children.Add(completeCollectionView);
      PageContent = pageLayout;
    }

    private object GetStaticResource(string key)
    {
      // Page resources win over application resources with the same key.
      if (Resources.TryGetValue(key, out object value))
        return value;
      // Falls back to the application dictionary, whose indexer throws KeyNotFoundException when
      // the key is in neither dictionary.
      return Application.Current.Resources[key];
    }

    /// <summary>
    /// Set to this page during InitializeComponent, under the same name as in the name scope.
    /// </summary>
    private NotificationsPage CurrentPage;

    /// <summary>
    /// Assigned before its layout values are set, so it is the same instance added to pageLayout.
    /// </summary>
    private Label MarkAllAsReadLabel;

    /// <summary>
    /// Same instance the item template loader receives among its parents.
    /// </summary>
    private OldCompleteCollectionView CompleteCollectionView;

    /// <summary>
    /// Builds one notification row; the parents feed its resource lookups.
    /// </summary>
    private sealed partial class NotificationTemplateLoader
    {
      /// <summary>
      /// Filled as the template, the collection view, the page layout and the page, from innermost
      /// to outermost.
      /// </summary>
      internal object[] parentValues;
      internal NotificationsPage root;
    }
  }
}
