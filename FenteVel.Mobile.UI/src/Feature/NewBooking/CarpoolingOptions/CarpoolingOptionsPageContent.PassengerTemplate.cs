/*
 * Builds in code the visual tree for one passenger row of the carpooling options list. The tree is
 * an email entry with a delete button, above a status row that shows a search spinner, the
 * recognized person's name and an error message. Most controls bind to the row's
 * PassengerToAddViewModel. The delete command is the exception: it comes from the nearest ancestor
 * binding context of type CarpoolingOptionsPageViewModel. Colors, styles and a converter are
 * fetched through FindStaticResource, and each call to LoadDataTemplate creates a fresh set of
 * controls.
 */
using System.Collections.Generic;
using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.Features.NewBooking.CarpoolingOptions;
using DaldeZo.Library.Mobile.UI.Controls;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.NewBooking.CarpoolingOptions {
    public partial class CarpoolingOptionsPageContent : Xamarin.Forms.ContentView {
        private sealed partial class PassengerTemplateLoader {
            internal object LoadDataTemplate() {
                var emailEntry = new RenvatorEntry();
                emailEntry.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadius(10));
                emailEntry.BackgroundColor = (Color)FindStaticResource("FocusedEditTextColor");
                // The fixed 50-unit height is applied only on iOS, so other platforms keep the
                // entry's default height.
                if (Device.RuntimePlatform == Device.iOS)
                    emailEntry.HeightRequest = 50d;
                emailEntry.SetValue(RenvatorEntry.KeyboardProperty, Keyboard.Email);
                emailEntry.SetValue(RenvatorEntry.PlaceholderProperty, CarpoolResources.PassengerEmailAddress);
                emailEntry.SetBinding(RenvatorEntry.TextProperty, new Binding(nameof(PassengerToAddViewModel.PassengerEmail), BindingMode.TwoWay));
                // Because the recognition command is bound to the unfocused event, it runs when
                // the field loses focus, not on every keystroke.
                emailEntry.SetBinding(RenvatorEntry.UnfocusedCommandProperty, new Binding(nameof(PassengerToAddViewModel.TryRecognizePassengerIdentityCommand)));

                var deleteButton = new RenvatorImageButton();
                // Column 1 is the fixed 50-unit column of emailGrid, while the entry stays in the
                // default column 0 and takes the remaining star width.
                deleteButton.SetValue(Grid.ColumnProperty, 1);
                deleteButton.SetValue(RenvatorImageButton.BackgroundColorProperty, Color.Transparent);
                // The delete command lives on the page view model, not on the row, so the relative
                // source walks up to the first ancestor whose BindingContext is a
                // CarpoolingOptionsPageViewModel.
                deleteButton.SetBinding(RenvatorImageButton.CommandProperty, new Binding(
                    "DeletePassengerCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(CarpoolingOptionsPageViewModel))));
                // The "." path passes the row's whole binding context as the parameter, which
                // tells the page-level command which passenger to delete.
                deleteButton.SetBinding(RenvatorImageButton.CommandParameterProperty, new Binding("."));
                deleteButton.HeightRequest = 23d;
                deleteButton.ImageColor = (Color)FindStaticResource("EnabledColor");
                deleteButton.SetValue(RenvatorImageButton.SourceProperty, (ImageSource)"resource://FenteVel.Mobile.Image.DeletionCross.svg?assembly=FenteVel.Mobile");
                deleteButton.VerticalOptions = LayoutOptions.CenterAndExpand;
                deleteButton.WidthRequest = 19d;

                var emailGrid = new Grid {
                    ColumnDefinitions = {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = new GridLength(50d) }
                    }
                };
                emailGrid.Children.Add(emailEntry);
                emailGrid.Children.Add(deleteButton);

                var searchIndicator = new RenvatorActivityIndicator();
                searchIndicator.SetValue(Grid.ColumnProperty, 0);
                searchIndicator.HeightRequest = 15d;
                searchIndicator.HorizontalOptions = LayoutOptions.Start;
                // IsRunning stays true permanently, so only the visibility binding to
                // IsSearchingPerson decides whether the spinner shows.
                searchIndicator.IsRunning = true;
                searchIndicator.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(PassengerToAddViewModel.IsSearchingPerson)));
                searchIndicator.VerticalOptions = LayoutOptions.Center;
                searchIndicator.WidthRequest = 15d;

                var personNameLabel = new RenvatorLabel();
                personNameLabel.FontSize = 12d;
                // The converter hides the name label while PersonName is null or empty and shows
                // it once a name is set.
                personNameLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding(
                    nameof(PassengerToAddViewModel.PersonName),
                    converter: (IValueConverter)FindStaticResource("IsNotNullOrEmptyToBoolConverter")));
                personNameLabel.Style = (Style)FindStaticResource("LabelStyle");
                personNameLabel.SetBinding(Label.TextProperty, new Binding(nameof(PassengerToAddViewModel.PersonName)));

                var errorLabel = new RenvatorLabel();
                errorLabel.Margin = new Thickness(3d);
                errorLabel.HorizontalOptions = LayoutOptions.Start;
                errorLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(PassengerToAddViewModel.IsErrorVisible)));
                errorLabel.Style = (Style)FindStaticResource("EntryErrorTextStyle");
                errorLabel.SetBinding(Label.TextProperty, new Binding(nameof(PassengerToAddViewModel.ErrorMessage)));
                errorLabel.VerticalOptions = LayoutOptions.Center;

                var personStack = new StackLayout();
                // Column 1 is the star column of statusGrid, so the name and error labels sit to
                // the right of the auto-sized spinner column.
                personStack.SetValue(Grid.ColumnProperty, 1);
                personStack.Children.Add(personNameLabel);
                personStack.Children.Add(errorLabel);

                var statusGrid = new Grid {
                    ColumnDefinitions = {
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Star }
                    }
                };
                statusGrid.Children.Add(searchIndicator);
                statusGrid.Children.Add(personStack);

                var root = new StackLayout { Spacing = 3d };
                root.Children.Add(emailGrid);
                root.Children.Add(statusGrid);
                return root;
            }

            /// <summary>
            /// Lookup order is each element of parentValues in enumeration order, then
            /// Application.Current's resources, and the first match wins. For example, if both a
            /// parent and the application define "EnabledColor", the parent's value is returned. A
            /// null parentValues goes straight to the application. Entries that are not
            /// VisualElement are skipped. If no source has the key, a KeyNotFoundException is
            /// thrown, so a missing key fails the whole template build.
            /// </summary>
            private object FindStaticResource(string key) {
                if (parentValues != null) {
                    foreach (var parent in parentValues) {
                        if (parent is VisualElement element && element.Resources.TryGetValue(key, out var value))
                            return value;
                    }
                }
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var applicationValue))
                    return applicationValue;
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
