/*
 * Shows a welcome page whose logo slot is filled through a bindable property, adds an HTML label
 * when an HTML sub view model is attached, and slides and fades its content grids into place. The
 * entry animation starts when initialization completes and runs only while the first-appearance
 * flag is set. When the animation finishes, it runs the view model's auto-navigate command and
 * clears that flag.
 */
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Controls.Text;
using DaldeZo.Library.Mobile.UI.NewViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Welcome
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	[ContentProperty(nameof(LogoContent))]
	public partial class WelcomeTemplatePage : PageBase<Mobile.Features.Welcome.WelcomePageViewModel>
	{
		private HtmlLabel? _htmlLabel;
		public WelcomeTemplatePage(INavigationViewService navigationViewService)
		{
			InitializeComponent();
			navigationViewService.RegisterNavigation(Navigation);
		}

		/// <summary>
		/// True only when the page is initialized and the entry animation has not yet finished.
		/// </summary>
		public virtual bool CanAnimateContent => _isFirstAppearing && IsInitialized;

		public View LogoContent
		{
			get => (View)GetValue(LogoContentProperty);
			set => SetValue(LogoContentProperty, value);
		}

		/// <summary>
		/// Because of the ContentProperty attribute, XAML child content is assigned here, and the
		/// change callback forwards it to LogoContentView.
		/// </summary>
		private static readonly BindableProperty LogoContentProperty =
			BindableProperty.Create(
				nameof(LogoContent),
				typeof(View),
				typeof(WelcomeTemplatePage),
				null,
				BindingMode.OneWay,
				null,
				OnLogoContentChanged);

		/// <summary>
		/// Set to false only in the animation's finished callback, so a later initialization change
		/// does not replay the entry animation.
		/// </summary>
		private bool _isFirstAppearing = true;

		protected override void OnIsInitializedChanged()
		{
			AnimateContent();
		}

		protected override void OnSubViewModelAdded(DaldeZo.Library.Mobile.NewViewModel.IViewModel viewModel)
		{
			// Other sub view models are ignored and add no label.
			if (viewModel is not Mobile.Common.Html.HtmlViewModel)
				return;
			
			_htmlLabel = new();
			// Placed in column 0, row 1 of MainGrid.
			MainGrid.Children.Add(_htmlLabel, 0, 1);
			_htmlLabel.BindingContext = viewModel;
			_htmlLabel.SetBinding(HtmlLabel.TextProperty, nameof(Mobile.Common.Html.HtmlViewModel.Text));
			_htmlLabel.SetBinding(HtmlLabel.OpenLinkCommandProperty, nameof(Mobile.Common.Html.HtmlViewModel.OpenLinkCommand));
			// The resource must exist and hold a Color, otherwise the cast below throws.
			Application.Current.Resources.TryGetValue("MainColorOnColoredBackground", out var value);
			_htmlLabel.TextColor = (Color)value;
		}

		protected void AnimateContent()
		{
			if (CanAnimateContent == false)
				return;
			// Every child spans 0.0 to 1.0 of the parent, so all grids move together. For example,
			// at 150 of 300 ms, SinInOut(0.5) gives 0.5, so each grid is 100 units down at half
			// opacity.
			var animation = new Animation();

			animation.Add(0.0,
				1.0,
				new Animation((t) => DescriptionGrid.TranslationY = t,
					start: 200.0,
					end: 0.0,
					easing: Easing.SinInOut));
			animation.Add(0.0,
				1.0,
				new Animation((o) => DescriptionGrid.Opacity = o,
					start: 0.0,
					end: 1.0,
					easing: Easing.SinInOut));
			animation.Add(0.0,
				1.0,
				new Animation((t) => ButtonsGrid.TranslationY = t,
					start: 200.0,
					end: 0.0,
					easing: Easing.SinInOut));
			animation.Add(0.0,
				1.0,
				new Animation((o) => ButtonsGrid.Opacity = o,
					start: 0.0,
					end: 1.0,
					easing: Easing.SinInOut));
			animation.Add(0.0,
				1.0,
				new Animation((t) => ChoiceGrid.TranslationY = t,
					start: 200.0,
					end: 0.0,
					easing: Easing.SinInOut));
			animation.Add(0.0,
				1.0,
				new Animation((o) => ChoiceGrid.Opacity = o,
					start: 0.0,
					end: 1.0,
					easing: Easing.SinInOut));
			animation.Add(0.0,
				1.0,
				new Animation((t) => SsoButtonGrid.TranslationY = t,
					start: 200.0,
					end: 0.0,
					easing: Easing.SinInOut));
			animation.Add(0.0,
				1.0,
				new Animation((o) => SsoButtonGrid.Opacity = o,
					start: 0.0,
					end: 1.0,
					easing: Easing.SinInOut));
			animation.Add(0.0,
				1.0,
				new Animation((t) => VersionAnPrivacyPolicyGrid.TranslationY = t,
					start: 200.0,
					end: 0.0,
					easing: Easing.SinInOut));
			animation.Add(0.0,
				1.0,
				new Animation((o) => VersionAnPrivacyPolicyGrid.Opacity = o,
					start: 0.0,
					end: 1.0,
					easing: Easing.SinInOut));

			// With linear outer easing and null repeat, the animation runs once over 300 ms.
			animation.Commit(
				owner: this,
				name: nameof(AnimateContent),
				length: 300,
				easing: Easing.Linear,
				finished: (_, _) =>
				{
					// Auto-navigation waits until the content is fully shown.
					PageViewModel.AutoNavigateCommand.ExecuteIfPossible();
					_isFirstAppearing = false;
				},
				repeat: null);
		}

		private static void OnLogoContentChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var self = (WelcomeTemplatePage)bindable;
			var newLogoContent = (View)newValue;
			// If LogoContentView is null, the new view is kept only in the bindable property.
			if(self.LogoContentView is not null)
			{
				self.LogoContentView.Content = newLogoContent;
			}
		}
	}
}
