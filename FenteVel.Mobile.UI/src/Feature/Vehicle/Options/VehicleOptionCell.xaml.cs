/*
 * A list cell for a vehicle option that exposes three two-way bindable properties and turns a tap
 * into the cell view model's tap command. A tap is forwarded only while IsDescriptionToastActive
 * is true and a VehicleOptionCellViewModel can be obtained from the cell; otherwise it is ignored.
 */
using System;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CommandExtensions = DaldeZo.Library.Mobile.Command.CommandExtensions;

namespace FenteVel.Mobile.UI.Feature.Vehicle.Options;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class VehicleOptionCell : ViewCellBase
{
    /// <summary>
    /// Defaults to false, so taps do nothing until a binding sets it; TwoWay lets a change made on
    /// the cell flow back to the bound source.
    /// </summary>
    public static readonly BindableProperty IsDescriptionToastActiveProperty = BindableProperty
        .Create(nameof(IsDescriptionToastActive), typeof(bool), typeof(VehicleOptionCell), default(bool),
            BindingMode.TwoWay);

    public static readonly BindableProperty IsOptionDetailedProperty = BindableProperty.Create(nameof(IsOptionDetailed),
        typeof(bool), typeof(VehicleOptionCell), default(bool), BindingMode.TwoWay);

    public static readonly BindableProperty VehicleOptionProperty = BindableProperty.Create(nameof(VehicleOption),
        typeof(Mobile.Features.Vehicle.Options.VehicleOption), typeof(VehicleOptionCell),
        default(Mobile.Features.Vehicle.Options.VehicleOption), BindingMode.TwoWay);

    public VehicleOptionCell()
    {
        InitializeComponent();
    }

    public bool IsDescriptionToastActive
    {
        get => (bool)GetValue(IsDescriptionToastActiveProperty);
        set => SetValue(IsDescriptionToastActiveProperty, value);
    }

    public bool IsOptionDetailed
    {
        get => (bool)GetValue(IsOptionDetailedProperty);
        set => SetValue(IsOptionDetailedProperty, value);
    }

    public Mobile.Features.Vehicle.Options.VehicleOption VehicleOption
    {
        get => (Mobile.Features.Vehicle.Options.VehicleOption)GetValue(VehicleOptionProperty);
        set => SetValue(VehicleOptionProperty, value);
    }

    /// <summary>
    /// Sender and event data are unused; only the cell's own state decides what happens.
    /// </summary>
    private void OnTapped(object sender, EventArgs e)
    {
        // The flag is checked first, so the view model lookup is skipped while taps are disabled.
        if (!IsDescriptionToastActive ||
            !this.TryGetViewModel<Mobile.Features.Vehicle.Options.VehicleOptionCellViewModel>(out var viewModel))
        {
            return;
        }

        CommandExtensions.ExecuteIfPossible(viewModel.TapCommand);
    }
}
