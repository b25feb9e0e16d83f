/*
 * Shows a vehicle's options in a collection view that switches between a single horizontal row and
 * a two-column vertical grid. Setting IsOptionDetailed or IsNoOptionLabelVisible passes through
 * OnPropertyChanged, which updates the layout or the no-option label. When the binding context
 * changes and resolves to a VehicleOptionsViewModel, the view sizes its own height from the option
 * count.
 */
using FenteVel.Mobile.Features.Administrative.Resources;
using FenteVel.Mobile.Features.Vehicle.Options;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Vehicle.Options;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class VehicleOptionsView : ContentViewBase
{
    public static readonly BindableProperty IsDescriptionToastActiveProperty =
        BindableProperty.Create(
            propertyName: nameof(IsDescriptionToastActive),
            returnType: typeof(bool),
            declaringType: typeof(VehicleOptionsView),
            defaultValue: true,
            defaultBindingMode: BindingMode.TwoWay);
    
    /// <summary>
    /// The registered property name is IsNoOptionLabelVisible, not the field's name;
    /// OnPropertyChanged matches that string to update the label.
    /// </summary>
    public static readonly BindableProperty IsNoOptionVisibleProperty =
        BindableProperty.Create(
            propertyName: nameof(IsNoOptionLabelVisible),
            returnType: typeof(bool),
            declaringType: typeof(VehicleOptionsView),
            defaultValue: true,
            defaultBindingMode: BindingMode.TwoWay);

    public static readonly BindableProperty IsOptionDetailedProperty =
        BindableProperty.Create(
            propertyName: nameof(IsOptionDetailed),
            returnType: typeof(bool),
            declaringType: typeof(VehicleOptionsView),
            defaultValue: default(bool?),
            defaultBindingMode: BindingMode.TwoWay);

    public VehicleOptionsView()
    {
        InitializeComponent();

        // Starts in the horizontal single-row layout, the same one OnIsOptionDetailedChanged picks
        // when IsOptionDetailed is false.
        OptionsCollectionView.ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Horizontal);
    }

    public bool IsDescriptionToastActive
    {
        get => (bool) GetValue(IsDescriptionToastActiveProperty);
        set => SetValue(IsDescriptionToastActiveProperty, value);
    }
    
    public bool IsNoOptionLabelVisible
    {
        get => (bool) GetValue(IsNoOptionVisibleProperty);
        set => SetValue(IsNoOptionVisibleProperty, value);
    }

    public bool IsOptionDetailed
    {
        get => (bool) GetValue(IsOptionDetailedProperty);
        set => SetValue(IsOptionDetailedProperty, value);
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        // Height is recomputed only here, when the binding context changes.
        if (DaldeZo.Library.Mobile.UI.Helpers.BindableObjectExtensions.TryGetViewModel(this, out VehicleOptionsViewModel vehicleOptionsViewModel))
        {
            if (IsOptionDetailed && vehicleOptionsViewModel.VehicleOptions != null)
            {
                // Allows 25 per two-column row and rounds an odd count up to a full row: 3 options
                // give 3 × 12.5 + 12.5 = 50, which is two rows. Zero options still get one row of
                // 25.
                HeightRequest = vehicleOptionsViewModel.VehicleOptions.Count > 0 ? vehicleOptionsViewModel.VehicleOptions.Count * 12.5 + (vehicleOptionsViewModel.VehicleOptions.Count % 2 * 12.5) : 25d;
            }
            else
            {
                HeightRequest = 25d;
            }
        }
    }

    protected override void OnPropertyChanged(string propertyName = null)
    {
        base.OnPropertyChanged(propertyName);

        // SetValue raises this with the name given to BindableProperty.Create, so these cases
        // depend on those names.
        switch (propertyName)
        {
            case nameof(IsOptionDetailed):
                OnIsOptionDetailedChanged();
                break;
            case nameof(IsNoOptionLabelVisible):
                OnIsNoOptionLabelVisibleChanged();
                break;
        }
    }

    private void OnIsNoOptionLabelVisibleChanged()
    {
        NoOptionLabel.IsVisible = IsNoOptionLabelVisible;
    }

    private void OnIsOptionDetailedChanged()
    {
        // Detailed mode uses a vertical grid of two columns, which matches the two-per-row height
        // in OnBindingContextChanged.
        OptionsCollectionView.ItemsLayout = !IsOptionDetailed
                ? new LinearItemsLayout(ItemsLayoutOrientation.Horizontal)
                : new GridItemsLayout(2, ItemsLayoutOrientation.Vertical);
    }
}
