/*
 * Bindable state for one menu cell, typed by MenuCellType through its base class. It holds a
 * title, subtitle, enabled flag and a badge count with its own visibility flag, and every setter
 * goes through the base class's SetProperty.
 */
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.Menu
{
	public class MenuCellObservable : CellObservableBase<MenuCellType>
	{
		#region Fields

		private int _badgeNumber;
		private bool _badgeNumberIsVisible;
		private bool _isEnabled;
		private string _subTitle;
		private string _title;

		#endregion

		#region Properties

		public int BadgeNumber
		{
			get => _badgeNumber;
			set => SetProperty(ref _badgeNumber, value);
		}

		/// <summary>
		/// Kept apart from BadgeNumber, so a count can be stored while the badge is hidden.
		/// </summary>
		public bool BadgeNumberIsVisible
		{
			get => _badgeNumberIsVisible;
			set => SetProperty(ref _badgeNumberIsVisible, value);
		}

		public bool IsEnabled
		{
			get => _isEnabled;
			set => SetProperty(ref _isEnabled, value);
		}

		public string SubTitle
		{
			get => _subTitle;
			set => SetProperty(ref _subTitle, value);
		}

		public string Title
		{
			get => _title;
			set => SetProperty(ref _title, value);
		}

		#endregion
	}
}
