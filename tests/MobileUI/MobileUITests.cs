/*
 * Tests for a Xamarin.Forms mobile UI library, each starting with TestPlatform.Init, then building
 * a control or service and driving it the way a device would: firing gesture recognizers, setting
 * bindings, or calling navigation and dialog services. Afterwards each test checks the visual
 * tree, the navigation stack or the popup stack. The nested types are minimal pages, view models
 * and providers that map string keys to page and popup types. Boot registers a dialog service,
 * which the navigation and dialog tests set up by running it before they use the services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.UI.Controls;
using DaldeZo.Library.Mobile.UI.Controls.Text;
using DaldeZo.Library.Mobile.UI.Navigation;
using DaldeZo.Library.Mobile.UI.NewViews;
using Microsoft.Extensions.DependencyInjection;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace FenteVel.Tests.MobileUI
{
    // Injector, Application.Current and the popup stack are static.
    [Collection("Injector")]
    public class MobileUITests
    {
        /// <summary>
        /// Plain properties with no change notification: bindings read them only when
        /// BindingContext is set, which is why the test sets the context after its bindings.
        /// </summary>
        public class Vm { public string Title { get; set; } public IAsyncRelayCommand<object> Go { get; set; } }
        public class PageA : PageBase { }
        public class PageB : ContentPage { }
        public class PageC : ContentPage { }
        public class Segment : SegmentCellObservableBase { public Segment(string text) : base(text, null) { } }
        public class ActivityPopup : PopupBase { public ActivityPopup() : base(null) { } }
        public class AskPopup : PopupBase { public AskPopup(string question) : base(question) { } }
        public class AskVm : PopupWithResultViewModelBase<string>
        {
            public AskVm(IDialogViewService dialogs) : base(dialogs) { }
            /// <summary>
            /// Copies the popup parameter into Title, so the dialog test can see that "Sure?"
            /// reached the view model.
            /// </summary>
            protected override Task InitializeAsync(object parameter) { Title = (string)parameter; return Task.CompletedTask; }
        }

        private class Pages : PageProviderBase
        {
            /// <summary>
            /// "A", "B" and "C" are the keys the navigation test passes to SetRoot, PushAsync and
            /// NewPushAsync.
            /// </summary>
            protected override Dictionary<string, Type> NavigationKeys { get; } = new() { ["A"] = typeof(PageA), ["B"] = typeof(PageB), ["C"] = typeof(PageC) };
        }

        private class Popups : PopupProviderBase
        {
            // As a UI module registers it.
            public Popups() => RegisterDialogDefinition("AppCommonActivity", new DialogDefinition("AppCommonActivity", typeof(ActivityPopup)));
            /// <summary>
            /// "Ask" is the key the dialog test passes to ShowPopupAsync; the definition joins the
            /// popup type to its view model type.
            /// </summary>
            protected override Dictionary<string, DialogDefinition> DialogKeys { get; } = new() { ["Ask"] = new DialogDefinition("Ask", typeof(AskPopup), typeof(AskVm), typeof(string)) };
        }

        private class Boot : BootstrapperBase, IFeatureBootstrapper
        {
            /// <summary>
            /// Boot lists itself as its one feature, so its RegisterFeature supplies the singleton
            /// dialog service backed by Popups that the dialog test takes from Injector.
            /// </summary>
            public Boot() : base(null) => Features = new IFeatureBootstrapper[] { this };
            public void RegisterFeature(IServiceCollection services) => services.AddSingleton<IDialogViewService>(new DialogViewService(new Popups()));
        }

        [Fact]
        public async Task ImageTextButtonFromXamlBindsItsTextAndRunsItsCommandWithSpinner()
        {
            TestPlatform.Init();
            // The command awaits this task, so it stays running until SetResult and the spinner
            // can be checked mid-run.
            var release = new TaskCompletionSource();
            object received = null;
            var button = new RenvatorImageTextButton { CommandParameter = "p", IsActivityIndicatorVisible = true };
            button.SetBinding(RenvatorImageText.TextProperty, nameof(Vm.Title));
            button.SetBinding(RenvatorImageTextButton.CommandProperty, nameof(Vm.Go));
            button.BindingContext = new Vm { Title = "Open", Go = new AsyncRelayCommand<object>(async p => { received = p; await release.Task; }) };

            var grid = (Grid)button.Content;
            Assert.Equal("Open", grid.Children.OfType<Label>().Single().Text);
            var spinner = grid.Children.OfType<ActivityIndicator>().Single();
            bool tapped = false;
            button.Tapped += (s, e) => tapped = true;

            // Fires the tap as the platform would; the asserts that follow expect the Tapped
            // event, the "p" parameter and a visible, running spinner while the command is still
            // pending.
            button.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(button);

            Assert.True(tapped);
            Assert.Equal("p", received);
            Assert.True(spinner.IsRunning && spinner.IsVisible);
            release.SetResult();
            // Awaiting the command's own task ensures its completion is handled before checking
            // that the spinner stopped.
            await ((Vm)button.BindingContext).Go.ExecutionTask;
            Assert.False(spinner.IsRunning);
        }

        [Fact]
        public void SegmentedControlStillFollowsAPanAfterASelectionThatIsNotInItsItems()
        {
            TestPlatform.Init();
            var items = new[] { new Segment("A"), new Segment("B") };
            var control = new RenvatorSegmentedControl { ItemTemplate = new DataTemplate(() => new Label()), ItemsSource = items };
            var layout = (AbsoluteLayout)control.Content;
            var frame = layout.Children.OfType<Frame>().Single();
            var grid = layout.Children.OfType<BindableGrid>().Single();
            // No renderer lays these out in tests, so explicit bounds give the frame and grid
            // widths for the pan to work against.
            frame.Layout(new Rectangle(0, 0, 100, 30));
            grid.Layout(new Rectangle(0, 0, 200, 30));

            // A like item from a reload, not the instance in the list.
            control.SelectedItem = new Segment("B");
            ((IPanGestureController)grid.GestureRecognizers.OfType<PanGestureRecognizer>().Single()).SendPan(grid, 60, 0, 1);

            // A 60-unit horizontal pan must move the frame by 60, even though SelectedItem is an
            // equal-looking Segment rather than one of the listed instances.
            Assert.Equal(60, frame.TranslationX);
        }

        [Fact]
        public async Task NavigationServicePushesPopsWithParameterAndPushesFromRoot()
        {
            TestPlatform.Init();
            // SetRoot writes MainPage, so an Application must exist; the test then reads MainPage
            // back as a NavigationPage.
            Application.Current = new Application();
            var navigation = new NavigationViewService(new Pages());
            new Boot().Run();

            navigation.SetRoot("A");
            var root = (NavigationPage)Application.Current.MainPage;
            await navigation.PushAsync("B");
            Assert.IsType<PageB>(root.CurrentPage);

            // The value given to PopAsync is expected to arrive as the revealed page's Parameter.
            await navigation.PopAsync("back");
            var pageA = Assert.IsType<PageA>(root.CurrentPage);
            Assert.Equal("back", pageA.Parameter);

            await navigation.PushAsync("B");
            // With the stack at A, B, pushing C from the root yields A, C: B is dropped rather
            // than kept below C.
            await navigation.NewPushAsync("C", fromRoot: true);
            Assert.Equal(new[] { typeof(PageA), typeof(PageC) }, root.Navigation.NavigationStack.Select(p => p.GetType()));
        }

        [Fact]
        public void HtmlLabelShowsMarkupThatIsNotWellFormedAsItsText()
        {
            TestPlatform.Init();
            var label = new HtmlLabel { Text = "Line one<br>Line two" };
            // "<br>" with no closing tag is not well-formed, so the label is expected to show the
            // raw string unchanged.
            Assert.Equal("Line one<br>Line two", label.FormattedText.ToString());
        }

        [Fact]
        public void StepperRoundsWithItsOwnIncrementAndGridDropsTheCellsOfAnOldShape()
        {
            TestPlatform.Init();
            var fine = new RenvatorStepper { Increment = 0.001 };
            // A second stepper with a coarse Increment must not change how the first rounds:
            // 0.0012 with an Increment of 0.001 has to stay 0.0012.
            _ = new RenvatorStepper { Increment = 100 };
            fine.Value = 0.0012;
            Assert.Equal(0.0012, fine.Value);

            var grid = new BindableGrid { ItemsSource = new object[,] { { 1, 2, 3 }, { 4, 5, 6 } } };
            // Going from a 2×3 array to a 2×2 array must leave exactly four labels, "1" to "4",
            // with no cells left over from the old shape.
            grid.ItemsSource = new object[,] { { 1, 2 }, { 3, 4 } };
            Assert.Equal(new[] { "1", "2", "3", "4" }, grid.Children.Cast<Label>().Select(l => l.Text));
        }

        [Fact]
        public async Task DialogServiceShowsPopupWithItsParameterAndReturnsItsResult()
        {
            TestPlatform.Init();
            // MainPage is set so the popup has a page to open over.
            Application.Current = new Application { MainPage = new ContentPage() };
            new Boot().Run();
            var dialogs = Injector.GetInstance<IDialogViewService>();

            // Not awaited: the task should stay pending until the view model supplies a result.
            Task<string> answer = dialogs.ShowPopupAsync<string, string>("Ask", "Sure?");

            var popup = Assert.IsType<AskPopup>(PopupNavigation.Instance.PopupStack.Last());
            var vm = (AskVm)popup.BindingContext;
            Assert.Equal("Sure?", vm.Title);
            Assert.False(answer.IsCompleted);

            // Setting the result must complete the pending answer with "yes" and take the popup
            // off the stack.
            await vm.TrySetResultAsync("yes");
            Assert.Equal("yes", await answer);
            Assert.DoesNotContain(popup, PopupNavigation.Instance.PopupStack);
        }
    }
}
