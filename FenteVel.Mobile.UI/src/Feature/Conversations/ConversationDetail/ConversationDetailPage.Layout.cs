/*
 * Builds the conversation page in code. It registers bubble and label styles and two message
 * templates in the page dictionary, wires a template selector from them, and binds the title and
 * the refresh and back commands. It then lays out a message list above a bottom section that holds
 * a length-error banner and a message box. Every lookup goes through FindStaticResource, so each
 * key must be added before the line that reads it.
 */
using System.Collections.Generic;
using FenteVel.BusinessObject.Resources.Conversations;
using FenteVel.Mobile.UI.Control.Page;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PancakeView;

namespace FenteVel.Mobile.UI.Feature.Conversations.ConversationDetail
{
    public partial class ConversationDetailPage : NavigationBarPage
    {
        /// <summary>
        /// Assigned in BuildLayout, so it is null until that has run.
        /// </summary>
        private CollectionView MessagesCollectionView;

        /// <summary>
        /// Assigned in BuildLayout, so it is null until that has run.
        /// </summary>
        private MessageBox MessageBoxView;

        /// <summary>
        /// Builds the page in code around the message template the XAML holds; resources are added
        /// before the styles and templates that look them up, since FindStaticResource only sees
        /// keys already in the page dictionary or the application.
        /// </summary>
        private void BuildLayout()
        {
            // Reuses the page's existing dictionary rather than replacing it, so XAML entries such
            // as MyMessageItemTemplate stay reachable. Because ResourceDictionary.Add throws on a
            // duplicate key, this method can run only once per page.
            var resources = Resources;

            // A left padding of 40 against a right padding of 10 pushes the user's own bubbles
            // toward the right edge. The administrative style below mirrors this with 10 and 40.
            var myItemContentViewStyle = new Style(typeof(ContentView));
            myItemContentViewStyle.Setters.Add(new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(40, 5, 10, 5) });
            myItemContentViewStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.Transparent });
            resources.Add("MyItemContentViewStyle", myItemContentViewStyle);

            var administrativeItemContentViewStyle = new Style(typeof(ContentView));
            administrativeItemContentViewStyle.Setters.Add(new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(10, 5, 40, 5) });
            administrativeItemContentViewStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.Transparent });
            resources.Add("AdministrativeItemContentViewStyle", administrativeItemContentViewStyle);

            var myPancakeStyle = new Style(typeof(Xamarin.Forms.PancakeView.PancakeView));
            myPancakeStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindStaticResource("FocusedEditTextColor") });
            myPancakeStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(10, 5) });
            // The corners run top-left, top-right, bottom-left, bottom-right, so the user's bubble
            // has a square top-right corner and the administrative bubble has a square top-left
            // one.
            myPancakeStyle.Setters.Add(new Setter { Property = Xamarin.Forms.PancakeView.PancakeView.CornerRadiusProperty, Value = new CornerRadius(20, 0, 20, 20) });
            myPancakeStyle.Setters.Add(new Setter { Property = Xamarin.Forms.PancakeView.PancakeView.ShadowProperty, Value = CreateShadow() });
            resources.Add("MyPancakeStyle", myPancakeStyle);

            var administrativePancakeStyle = new Style(typeof(Xamarin.Forms.PancakeView.PancakeView));
            administrativePancakeStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindStaticResource("MainColorOnColoredBackground") });
            administrativePancakeStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(10, 5) });
            administrativePancakeStyle.Setters.Add(new Setter { Property = Xamarin.Forms.PancakeView.PancakeView.CornerRadiusProperty, Value = new CornerRadius(0, 20, 20, 20) });
            administrativePancakeStyle.Setters.Add(new Setter { Property = Xamarin.Forms.PancakeView.PancakeView.ShadowProperty, Value = CreateShadow() });
            resources.Add("AdministrativePancakeStyle", administrativePancakeStyle);

            var senderLabelStyle = new Style(typeof(Label));
            senderLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 13d });
            senderLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindStaticResource("LightGrayColor") });
            resources.Add("SenderLabelStyle", senderLabelStyle);

            var timeLabelStyle = new Style(typeof(Label));
            // Requires SecondaryTextStyle in the page or application resources; otherwise
            // FindStaticResource throws here.
            timeLabelStyle.BasedOn = (Style)FindStaticResource("SecondaryTextStyle");
            timeLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindStaticResource("LightGrayColor") });
            resources.Add("TimeLabelStyle", timeLabelStyle);

            var myMessageLabelStyle = new Style(typeof(Label));
            myMessageLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 13d });
            myMessageLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindStaticResource("DarkGrayColor") });
            resources.Add("MyMessageLabelStyle", myMessageLabelStyle);

            var administrativeMessageLabelStyle = new Style(typeof(Label));
            administrativeMessageLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 13d });
            administrativeMessageLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindStaticResource("DarkGrayColor") });
            resources.Add("AdministrativeMessageLabelStyle", administrativeMessageLabelStyle);

            // Reads the template the XAML declared under another key; the indexer throws if the
            // XAML resources are not loaded yet.
            var myMessageTemplate = (DataTemplate)resources["MyMessageItemTemplate"];
            resources.Add("MyMessageTemplate", myMessageTemplate);

            // The factory builds a new view for each administrative message.
            var administrativeTemplate = new DataTemplate(CreateAdministrativeMessageView);
            resources.Add("AdministrativeTemplate", administrativeTemplate);

            // Both templates are read back by key, so they must have been added just above.
            var messageDataTemplateSelector = new MessageDataTemplateSelector
            {
                AdministrativeTemplate = (DataTemplate)FindStaticResource("AdministrativeTemplate"),
                MyMessageTemplate = (DataTemplate)FindStaticResource("MyMessageTemplate")
            };
            resources.Add("MessageDataTemplateSelector", messageDataTemplateSelector);

            // These bindings resolve against the page's BindingContext, so Object supplies the
            // title.
            SetBinding(TitleProperty, new Binding("Object"));
            SetBinding(ActionCommandProperty, new Binding("RefreshCommand"));
            SetBinding(ContentPageBase.BackCommandProperty, new Binding("BackCommand"));
            BackgroundColor = (Color)FindStaticResource("LightPageBackgroundColor");
            SetValue(NavigationBarActionVectorImageProperty, "resource://FenteVel.Mobile.Image.Refresh.svg?assembly=FenteVel.Mobile");
            NavigationBarActionVectorImageColor = (Color)FindStaticResource("MainColorOnColoredBackground");
            NavigationBarBackground = (Brush)FindStaticResource("MyAccountLinearGradientBrush");

            var grid = new Grid();
            // The handler runs every time the grid's layout changes.
            grid.LayoutChanged += OnKeyboardVisibilityChanged;
            // The star row gives the message list whatever height the auto-sized bottom section
            // leaves. When the error banner appears, the list therefore shrinks instead of being
            // covered.
            grid.RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition { Height = GridLength.Star },
                new RowDefinition { Height = GridLength.Auto }
            };

            var messagesCollectionView = new CollectionView { StyleId = "MessagesCollectionView" };
            MessagesCollectionView = messagesCollectionView;
            Grid.SetRow(messagesCollectionView, 0);
            messagesCollectionView.BackgroundColor = (Color)FindStaticResource("LightPageBackgroundColor");
            messagesCollectionView.ItemTemplate = (DataTemplate)FindStaticResource("MessageDataTemplateSelector");
            messagesCollectionView.SetBinding(ItemsView.ItemsSourceProperty, new Binding("Messages"));
            // When items are added, the list keeps the last message in view.
            messagesCollectionView.ItemsUpdatingScrollMode = ItemsUpdatingScrollMode.KeepLastItemInView;
            grid.Children.Add(messagesCollectionView);

            var bottomSection = new StackLayout();
            Grid.SetRow(bottomSection, 1);

            var lengthErrorFrame = new Frame
            {
                Margin = new Thickness(20, 20, 20, 0),
                Padding = new Thickness(0),
                BackgroundColor = (Color)FindStaticResource("ErrorBackgroundColor"),
                CornerRadius = 5f,
                HasShadow = false
            };
            // When this is false, the frame is hidden and the auto row shrinks to the message box
            // alone.
            lengthErrorFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsMessageLengthErrorVisible"));

            var lengthErrorLabel = new Label
            {
                Margin = new Thickness(3),
                HorizontalOptions = LayoutOptions.Center,
                Style = (Style)FindStaticResource("SecondaryTextStyle")
            };
            // Path "." with an explicit source binds to the source itself, so the label shows the
            // constant resource string.
            lengthErrorLabel.SetBinding(Label.TextProperty, new Binding(".", source: ConversationResource.Content_Length));
            lengthErrorLabel.TextColor = (Color)FindStaticResource("ErrorTextColor");
            lengthErrorLabel.VerticalOptions = LayoutOptions.Center;
            lengthErrorFrame.Content = lengthErrorLabel;
            bottomSection.Children.Add(lengthErrorFrame);

            var messageBoxView = new MessageBox { StyleId = "MessageBoxView" };
            MessageBoxView = messageBoxView;
            messageBoxView.SetBinding(MessageBox.CanSendProperty, new Binding("CanSend"));
            messageBoxView.SetBinding(MessageBox.MessageProperty, new Binding("NewMessage"));
            messageBoxView.SetBinding(MessageBox.SendCommandProperty, new Binding("SendCommand"));
            bottomSection.Children.Add(messageBoxView);

            grid.Children.Add(bottomSection);

            // The grid is handed over only after all children and bindings are in place.
            NavigationBarContent = grid;
        }

        private DropShadow CreateShadow()
        {
            // Each call returns a new shadow, so the two bubble styles do not share one instance.
            return new ShadowMarkupExtension
            {
                Color = (Color)FindStaticResource("DarkGrayColor"),
                Offset = new Point(0, 1),
                BlurRadius = 3f
            }.ProvideValue(null);
        }

        /// <summary>
        /// Searches the page resources first, then the application's, and throws
        /// KeyNotFoundException when neither holds the key.
        /// </summary>
        private object FindStaticResource(string key)
        {
            // Returns object, so a key holding the wrong type fails at the caller's cast rather
            // than here.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
