/*
 * Builds the per-item template for the contracts list: a two-column grid with the item's Name on
 * the left and an edit link with a chevron on the right. The link's command is taken from the
 * page's own BindingContext, its parameter is the item itself, and its visibility comes from the
 * item's Professional value.
 */
using FenteVel.Mobile.Features.MyContracts.Resources;
using DaldeZo.Library.Mobile.UI.Controls;
using DaldeZo.Library.Mobile.UI.Helpers;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.MyContracts
{
    public partial class MyContractsPage
    {
        #region Private Methods

        private DataTemplate LoadDataTemplate()
        {
            // The factory runs once for each item view created, so every item gets its own grid,
            // labels and bindings.
            return new DataTemplate(() =>
            {
                // The star column takes the leftover width for the name, and the auto column is
                // sized to fit the edit link.
                var cardView = new Grid()
                {
                    Margin = new Thickness(0, 5, 0, 0),
                    ColumnDefinitions = new ColumnDefinitionCollection() { new ColumnDefinition { Width = GridLength.Star }, new ColumnDefinition { Width = GridLength.Auto } },
                };

                // Without Grid.SetColumn the label stays in column 0.
                var nameLabel = new Label() { HorizontalOptions = LayoutOptions.Start, TextColor = (Color)Application.Current.Resources["DarkGrayColor"], VerticalOptions = LayoutOptions.Center };
                nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
                cardView.Children.Add(nameLabel);

                var editContractView = new StackLayout()
                {
                    MinimumHeightRequest = 15,
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 10,
                    VerticalOptions = LayoutOptions.Center,

                    Children =
                    {
                        new RenvatorLabel { FontSize = 12, Style = (Style)Application.Current.Resources["LinkLabelStyle"], Text = MyContractsResources.EditPersonalContract, VerticalOptions = LayoutOptions.Center},
                        new VectorImage { HeightRequest = 15, ImageColor = (Color)Application.Current.Resources["DisabledColor"], SvgSource = "resource://FenteVel.Mobile.Image.Chevron.svg?assembly=FenteVel.Mobile", VerticalOptions = LayoutOptions.Center},
                    },
                };
                Grid.SetColumn(editContractView, 1);
                // Setting source to the page makes the path resolve against the page rather than
                // the item, whose BindingContext is the contract.
                editContractView.SetBinding(ViewProperties.CommandProperty, new Binding("BindingContext.EditContractCommand", source: this));
                // Binding to "." passes the whole item, so the command receives the contract that
                // was tapped.
                editContractView.SetBinding(ViewProperties.CommandParameterProperty, new Binding("."));
                // Professional is passed through the app's InvertedBoolConverter resource before
                // it sets IsVisible.
                editContractView.SetBinding(VisualElement.IsVisibleProperty, new Binding("Professional", converter: (IValueConverter)Application.Current.Resources["InvertedBoolConverter"]));
                cardView.Children.Add(editContractView);

                return cardView;
            });
        }

        #endregion
    }
}
