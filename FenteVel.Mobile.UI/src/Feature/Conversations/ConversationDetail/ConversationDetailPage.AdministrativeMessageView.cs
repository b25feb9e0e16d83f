/*
 * Builds, in code, the view for an administrative message in a conversation. The view is a two-row
 * grid: the top row holds the sender name on the left and a clock icon with the creation time on
 * the right, and the message text fills the second row. Labels bind by MessageViewModel property
 * names against whatever binding context the returned view gets. Styles, colors and the date
 * converter are looked up by key through FindStaticResource. The grid is wrapped in a PancakeView,
 * then in a ContentView.
 */
using FenteVel.Mobile.Features.Conversations.ConversationDetail;
using DaldeZo.Library.Mobile.UI.Controls;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Conversations.ConversationDetail
{
    public partial class ConversationDetailPage : Control.Page.NavigationBarPage
    {
        /// <summary>
        /// Each call builds a new view tree and shares no state with other calls.
        /// </summary>
        private View CreateAdministrativeMessageView()
        {
            var senderLabel = new Label
            {
                Style = (Style)FindStaticResource("SenderLabelStyle")
            };
            Grid.SetRow(senderLabel, 0);
            Grid.SetColumn(senderLabel, 0);
            senderLabel.SetBinding(Label.TextProperty, nameof(MessageViewModel.SenderFullName));

            var timeImage = new VectorImage
            {
                HeightRequest = 13.5,
                ImageColor = (Color)FindStaticResource("LightGrayColor")
            };
            timeImage.SetValue(VectorImage.SvgSourceProperty, (ImageSource)"resource://FenteVel.Mobile.Image.Time.svg?assembly=FenteVel.Mobile");

            var timeLabel = new Label
            {
                Style = (Style)FindStaticResource("TimeLabelStyle"),
                VerticalOptions = LayoutOptions.End,
                VerticalTextAlignment = TextAlignment.End
            };
            // The converter turns the UTC CreatedDate into local time, and "{0:g}" then formats it
            // with the current culture's short date and time pattern.
            timeLabel.SetBinding(Label.TextProperty, new Binding(
                nameof(MessageViewModel.CreatedDate),
                converter: (IValueConverter)FindStaticResource("UtcDateTimeToLocalDateTime"),
                stringFormat: "{0:g}"));

            var timeLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Start
            };
            // Column 1 is the Auto column, so the time block keeps its natural width and the
            // sender label's Star column takes the rest.
            Grid.SetRow(timeLayout, 0);
            Grid.SetColumn(timeLayout, 1);
            timeLayout.Children.Add(timeImage);
            timeLayout.Children.Add(timeLabel);

            var contentLabel = new Label
            {
                Style = (Style)FindStaticResource("AdministrativeMessageLabelStyle")
            };
            Grid.SetRow(contentLabel, 1);
            Grid.SetColumn(contentLabel, 0);
            // The content spans both columns to use the full width, and row 1 is Star, so it takes
            // the height left after the Auto header row.
            Grid.SetColumnSpan(contentLabel, 2);
            contentLabel.SetBinding(Label.TextProperty, nameof(MessageViewModel.Content));

            var grid = new Grid
            {
                Margin = new Thickness(20, 10),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star }
                }
            };
            // Row and column were already attached to each child, and no two cells overlap, so the
            // order of adding does not change the layout.
            grid.Children.Add(senderLabel);
            grid.Children.Add(timeLayout);
            grid.Children.Add(contentLabel);

            var pancake = new PancakeView
            {
                Style = (Style)FindStaticResource("AdministrativePancakeStyle"),
                Content = grid
            };

            return new ContentView
            {
                Style = (Style)FindStaticResource("AdministrativeItemContentViewStyle"),
                Content = pancake
            };
        }
    }
}
