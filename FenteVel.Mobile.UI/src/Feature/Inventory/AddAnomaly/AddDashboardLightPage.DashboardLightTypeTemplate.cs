/*
 * Builds the item template for dashboard light type cells. Each item becomes an 80 by 80 floating
 * button with a white icon. Its colour, icon, shadow and opacity follow the cell view model, and a
 * tap runs the cell's own TapCommand with the cell as parameter.
 */
using FenteVel.Mobile.Features.Inventory.AddAnomaly;
using FenteVel.Mobile.UI.Control;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.Inventory.AddAnomaly
{
	public partial class AddDashboardLightPage : NavigationBarPage
	{
		// Item template for a DashboardLightTypeCellViewModel.
		private DataTemplate CreateDashboardLightTypeTemplate()
		{
			return new DataTemplate(() =>
			{
				var button = new FloatingButton
				{
					HeightRequest = 80d,
					WidthRequest = 80d,
					Opacity = 0.5
				};

				// The "." path passes the whole cell view model to the converter, so the colour
				// can be computed from the entire item rather than from one property.
				button.SetBinding(FloatingButton.BackgroundColorProperty, new Binding(".", BindingMode.OneWay, FindConverter("DashboardLightTypeCellViewModelToColorConverter")));
				button.SetBinding(FloatingButton.CommandProperty, new Binding("TapCommand"));
				button.SetBinding(FloatingButton.CommandParameterProperty, new Binding("."));
				button.SetBinding(FloatingButton.HasShadowProperty, new Binding("IsSelected"));
				button.SetValue(FloatingButton.IsCommandEnabledProperty, true);
				button.SetValue(FloatingButton.SvgColorProperty, Color.White);
				button.SetBinding(FloatingButton.SvgSourceProperty, new Binding("Icon", BindingMode.OneWay));

				// The button starts at 0.5 opacity. This trigger raises it to 1 while IsSelected
				// is true, and the next trigger lowers it to 0.2 while CanBeSelected is false.
				var selectedTrigger = new DataTrigger(typeof(FloatingButton))
				{
					Binding = new Binding("IsSelected"),
					Value = "True"
				};
				selectedTrigger.Setters.Add(new Setter { Property = VisualElement.OpacityProperty, Value = 1d });
				button.Triggers.Add(selectedTrigger);

				var notSelectableTrigger = new DataTrigger(typeof(FloatingButton))
				{
					Binding = new Binding("CanBeSelected"),
					Value = "False"
				};
				notSelectableTrigger.Setters.Add(new Setter { Property = VisualElement.OpacityProperty, Value = 0.2 });
				button.Triggers.Add(notSelectableTrigger);

				return button;
			});
		}

		private IValueConverter FindConverter(string key)
		{
			// Page resources are searched before application resources, so a page-level converter
			// with the same key takes precedence. A missing key, or a value that is not an
			// IValueConverter, returns null and leaves the binding without a converter.
			if (Resources != null && Resources.TryGetValue(key, out var value))
			{
				return value as IValueConverter;
			}

			if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
			{
				return value as IValueConverter;
			}

			return null;
		}
	}
}
