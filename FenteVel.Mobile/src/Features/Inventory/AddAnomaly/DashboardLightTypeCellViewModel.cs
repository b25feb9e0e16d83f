/*
 * Holds one dashboard-light choice for the list: its fixed type and icon, plus title, description,
 * selection and availability values that raise change notifications through SetProperty. The tap
 * command is optional and is stored as given.
 */
using System.Windows.Input;
using FenteVel.Entities;
using FenteVel.Mobile.Helpers;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Inventory.AddAnomaly;

public class DashboardLightTypeCellViewModel : CellObservableBase
{
	#region Fields

	/// <summary>
	/// Starts true, so a cell stays selectable until its owner sets it false.
	/// </summary>
	private bool _canBeSelected = true;
	private string _description;
	private bool _isSelected;
	private string _title;

	#endregion Fields

	#region Constructors

	public DashboardLightTypeCellViewModel(TypeAnomalyImage dashboardLightType, ICommand tapCommand = null)
	{
		DashboardLightType = dashboardLightType;
		TapCommand = tapCommand;
		// The icon is derived once from the type and never changes afterwards.
		Icon = dashboardLightType.GetIcon();
	}

	#endregion Constructors

	#region Public Properties

	public bool CanBeSelected
	{
		get => _canBeSelected;
		set => SetProperty(ref _canBeSelected, value);
	}
	public TypeAnomalyImage DashboardLightType { get; }
	public string Description
	{
		get => _description;
		set => SetProperty(ref _description, value);
	}
	public string Icon { get; }
	public bool IsSelected
	{
		get => _isSelected;
		set => SetProperty(ref _isSelected, value);
	}
	public string Title
	{
		get => _title;
		set => SetProperty(ref _title, value);
	}

	#endregion Public Properties
}
