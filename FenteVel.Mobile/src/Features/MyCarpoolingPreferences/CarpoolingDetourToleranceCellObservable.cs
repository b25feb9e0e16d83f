/*
 * Holds one selectable detour tolerance cell: its level, a numeric title, the kilometre value read
 * from the level's attribute and a formatted label. It also flags whether it is the first or last
 * level, and carries the shared tap command.
 */
using System.Windows.Input;
using FenteVel.Entities;
using FenteVel.Entities.Attributes;
using FenteVel.Entities.Extensions;
using FenteVel.Mobile.Feature.MyCarpoolingPreferences.Resources;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.MyCarpoolingPreferences
{
	public class CarpoolingDetourToleranceCellObservable : CellObservableBase<SelectionType>
	{
		public CarpoolingDetourToleranceCellObservable(
			CarpoolingDetourTolerance carpoolingDetourTolerance,
			ICommand selectCarpoolingDetourTolerance)
		{
			CarpoolingDetourTolerance = carpoolingDetourTolerance;
			// The title is the enum's underlying numeric value as text, not its name.
			Title = ((byte) carpoolingDetourTolerance).ToString();
			Km = carpoolingDetourTolerance.GetCustomAttribute<CarpoolingToleranceKilometersAttribute>()
				.CarpoolingToleranceKilometers;
			// Level0 gets an empty kilometre label, while the other levels show their kilometre
			// value through the resource format.
			KmDescription = carpoolingDetourTolerance == CarpoolingDetourTolerance.Level0
				? string.Empty
				: string.Format(MyCarpoolingPreferencesResources.CarpoolingDetourToleranceKmFormat, Km);
			// First and last are fixed to Level0 and Level3 rather than computed from the enum's
			// range.
			IsFirst = carpoolingDetourTolerance == CarpoolingDetourTolerance.Level0;
			IsLast = carpoolingDetourTolerance == CarpoolingDetourTolerance.Level3;
			TapCommand = selectCarpoolingDetourTolerance;
		}

		public CarpoolingDetourTolerance CarpoolingDetourTolerance { get; }
		public bool IsFirst { get; }
		public bool IsLast { get; }

		public int Km { get; }
		public string KmDescription { get; }
		public string Title { get; }
	}
}
