/*
 * Builds the dashboard-light declaration form in code and binds each input and label by property
 * name to the page's BindingContext. The sections are stacked in one padded layout inside a
 * ScrollView: the type picker, the description card, the blocking toggle, the pictures, the
 * comment with its counter, and the save button.
 */
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

using FenteVel.Mobile.Features.Inventory.AddAnomaly;
using FenteVel.Mobile.Features.Inventory.AnomalyPicture;
using FenteVel.Mobile.Features.Inventory.Resources;
using FenteVel.Mobile.UI.Feature.Inventory.AnomalyPicture;
using FenteVel.Mobile.UI.Control;
using FenteVel.Mobile.UI.Control.Page;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.UI.Controls;

namespace FenteVel.Mobile.UI.Feature.Inventory.AddAnomaly
{
	public partial class AddDashboardLightPage : NavigationBarPage
	{
		/// <summary>
		/// Besides its two-way binding, this switch's IsToggled shows or hides the blocking warning
		/// directly.
		/// </summary>
		private Switch IsBlockingSwitch;
		/// <summary>
		/// The counter label reads Text.Length and MaxLength from this editor, so 12 typed
		/// characters show "12/80"; while Text is null it shows "0/80".
		/// </summary>
		private Editor CommentEditor;

		/// <summary>
		/// Casts the app-level resource directly, so a missing key or a resource of another type
		/// throws at page construction rather than falling back.
		/// </summary>
		private static T GetResource<T>(string key)
		{
			return (T)Application.Current.Resources[key];
		}

		/// <summary>
		/// Builds the page in code; bindings rely on the page's BindingContext exposing these
		/// property names.
		/// </summary>
		private void InitializeComponent()
		{
			this.SetBinding(TitleProperty, "Title");
			BackgroundColor = GetResource<Color>("LightPageBackgroundColor");

			// Page resources
			var sectionLabelStyle = new Style(typeof(Label))
			{
				BasedOn = GetResource<Style>("PrimaryTextStyle")
			};
			sectionLabelStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 10, 0, 0) });
			sectionLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
			sectionLabelStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
			Resources.Add("SectionLabelStyle", sectionLabelStyle);

			var takePictureDataTemplate = new DataTemplate(typeof(AddAnomalyPictureCell));
			Resources.Add("TakePictureDataTemplate", takePictureDataTemplate);

			var pictureDataTemplate = new DataTemplate(typeof(AnomalyPictureCell));
			Resources.Add("PictureDataTemplate", pictureDataTemplate);

			var photoDataTemplateSelector = new PhotoDataTemplateSelector
			{
				PictureDataTemplate = pictureDataTemplate,
				TakePictureDataTemplate = takePictureDataTemplate
			};
			Resources.Add("PhotoDataTemplateSelector", photoDataTemplateSelector);

			var rootLayout = new StackLayout
			{
				Padding = new Thickness(20, 0)
			};

			// Title and separator
			rootLayout.Children.Add(new RenvatorLabel
			{
				Margin = new Thickness(0, 35, 0, 0),
				Style = GetResource<Style>("LargeTitleStyle"),
				Text = InventoryResources.DeclareDashboardLightTitle
			});

			rootLayout.Children.Add(new BoxView
			{
				Style = GetResource<Style>("SeparatorStyle")
			});

			// Dashboard light selection
			rootLayout.Children.Add(new RenvatorLabel
			{
				Style = sectionLabelStyle,
				Text = InventoryResources.IndicatorSelectionTitle
			});

			var anomalyTypesLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Spacing = 0
			};
			anomalyTypesLayout.SetBinding(BindableLayout.ItemsSourceProperty, "AnomalyTypes");
			BindableLayout.SetItemTemplate(anomalyTypesLayout, CreateDashboardLightTypeTemplate());

			rootLayout.Children.Add(new ScrollView
			{
				Margin = new Thickness(-20, 0),
				HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
				Orientation = ScrollOrientation.Horizontal,
				Content = anomalyTypesLayout
			});

			// Selected dashboard light description
			rootLayout.Children.Add(new RenvatorLabel
			{
				Style = sectionLabelStyle,
				Text = InventoryResources.IndicatorDescriptionTitle
			});

			var selectedTitleLabel = new RenvatorLabel
			{
				HorizontalTextAlignment = TextAlignment.Center,
				Style = GetResource<Style>("PrimaryTextStyle"),
				TextColor = GetResource<Color>("DarkGrayColor"),
				VerticalTextAlignment = TextAlignment.Center
			};
			selectedTitleLabel.SetBinding(Label.TextProperty, "SelectedDashboardLightTitle");

			var selectedDescriptionLabel = new RenvatorLabel
			{
				HorizontalTextAlignment = TextAlignment.Center,
				Style = GetResource<Style>("PrimaryTextStyle"),
				TextColor = GetResource<Color>("DarkGrayColor"),
				VerticalTextAlignment = TextAlignment.Center
			};
			selectedDescriptionLabel.SetBinding(Label.TextProperty, "SelectedDashboardLightDescription");

			var descriptionLayout = new StackLayout
			{
				Spacing = 6
			};
			descriptionLayout.Children.Add(selectedTitleLabel);
			descriptionLayout.Children.Add(selectedDescriptionLabel);

			rootLayout.Children.Add(new PancakeView
			{
				Padding = new Thickness(12),
				BackgroundColor = GetResource<Color>("LightBackgroundColor"),
				CornerRadius = new CornerRadius(5),
				HeightRequest = 100,
				Shadow = new DropShadow
				{
					Color = GetResource<Color>("DarkGrayColor"),
					Offset = new Point(0, 3),
					BlurRadius = 3f
				},
				Content = descriptionLayout
			});

			// Blocking state
			var isBlockingTitleLabel = new RenvatorLabel
			{
				Style = sectionLabelStyle,
				Text = InventoryResources.IsBlockingTitle
			};
			isBlockingTitleLabel.SetBinding(IsVisibleProperty, "CanBlock");
			rootLayout.Children.Add(isBlockingTitleLabel);

			var isBlockingLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal
			};
			isBlockingLayout.SetBinding(IsVisibleProperty, "CanBlock");

			IsBlockingSwitch = new Switch
			{
				VerticalOptions = LayoutOptions.Center
			};
			IsBlockingSwitch.SetBinding(IsEnabledProperty, new Binding("IsNotBusy", source: AppCommonActivityViewModel.Current));
			IsBlockingSwitch.SetBinding(Switch.IsToggledProperty, "IsBlocking");
			isBlockingLayout.Children.Add(IsBlockingSwitch);

			isBlockingLayout.Children.Add(new Label
			{
				Margin = new Thickness(0),
				Style = sectionLabelStyle,
				Text = InventoryResources.IsBlockingLabel,
				VerticalTextAlignment = TextAlignment.Start
			});
			rootLayout.Children.Add(isBlockingLayout);

			var isBlockingInformationView = new InformationView
			{
				Margin = new Thickness(0, 10),
				ContentLabelStyle = GetResource<Style>("SecondaryTextStyle")
			};
			isBlockingInformationView.SetValue(InformationView.InfoTypeProperty, InformationType.Warning);
			isBlockingInformationView.SetBinding(IsVisibleProperty, new Binding("IsToggled", source: IsBlockingSwitch));
			isBlockingInformationView.SetValue(InformationView.TextProperty, InventoryResources.IsBlockingInformationMessage);
			rootLayout.Children.Add(isBlockingInformationView);

			// Pictures
			rootLayout.Children.Add(new RenvatorLabel
			{
				Style = sectionLabelStyle,
				Text = InventoryResources.AddPicturesLabel
			});

			var picturesView = new CollectionView
			{
				HeightRequest = 100,
				HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
				ItemTemplate = photoDataTemplateSelector,
				ItemsUpdatingScrollMode = ItemsUpdatingScrollMode.KeepItemsInView,
				ItemsLayout = new GridItemsLayout(ItemsLayoutOrientation.Horizontal)
				{
					HorizontalItemSpacing = 20
				}
			};
			picturesView.SetBinding(ItemsView.ItemsSourceProperty, "Pictures");
			rootLayout.Children.Add(picturesView);

			// Comment
			rootLayout.Children.Add(new RenvatorLabel
			{
				Style = sectionLabelStyle,
				Text = InventoryResources.CommentLabel
			});

			CommentEditor = new Editor
			{
				BackgroundColor = Color.Transparent,
				FontFamily = "OpenSans",
				FontSize = 14,
				HeightRequest = 100,
				MaxLength = 80,
				TextColor = GetResource<Color>("DarkGrayColor")
			};
			CommentEditor.SetBinding(Editor.TextProperty, "Comment");

			rootLayout.Children.Add(new PancakeView
			{
				BackgroundColor = GetResource<Color>("LightBackgroundColor"),
				CornerRadius = new CornerRadius(5),
				Shadow = new DropShadow
				{
					Color = GetResource<Color>("DarkGrayColor"),
					Offset = new Point(0, 3),
					BlurRadius = 3f
				},
				Content = CommentEditor
			});

			var commentCounterLabel = new RenvatorLabel
			{
				Margin = new Thickness(0, 0, 10, 0),
				HorizontalOptions = LayoutOptions.End,
				Style = GetResource<Style>("PrimaryTextStyle"),
				TextColor = GetResource<Color>("LightGrayColor")
			};
			var commentCounterBinding = new MultiBinding
			{
				StringFormat = "{0}/{1}"
			};
			commentCounterBinding.Bindings.Add(new Binding("Text.Length", source: CommentEditor) { FallbackValue = "0" });
			commentCounterBinding.Bindings.Add(new Binding("MaxLength", source: CommentEditor));
			commentCounterLabel.SetBinding(Label.TextProperty, commentCounterBinding);
			rootLayout.Children.Add(commentCounterLabel);

			// Save
			var confirmButton = new ConfirmButton();
			confirmButton.SetBinding(ConfirmButton.CommandProperty, "ConfirmCommand");
			confirmButton.SetBinding(ConfirmButton.IsEnabledStateProperty, "CanConfirm");
			confirmButton.SetValue(ConfirmButton.TextProperty, InventoryResources.SaveDeclarationButton);
			rootLayout.Children.Add(confirmButton);

			NavigationBarContent = new ScrollView
			{
				Content = rootLayout
			};
		}
	}
}
