/*
 * Wraps one PersonDriverLicense as a list cell for the driver-license page and gives its display
 * text through the ToDisplayName extension. The page hands each cell a command that takes an
 * argument, and the cell turns that command into its own tap command with itself as the argument.
 */
using DaldeZo.Library.Notify;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.EnumTranslation;
using Wheeler.BusinessObject.Resources;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.MyPersonalData.Resources;

namespace FenteVel.Mobile.Features.MyPersonalData.DriverLicenses;

public class DriverLicenseCellViewModel : CellViewModelBase<PersonDriverLicense>
{
    private System.Windows.Input.ICommand _tapWithArgCommand;

    public DriverLicenseCellViewModel(PersonDriverLicense data) : base(data, true)
    {
    }

    /// <summary>
    /// A command run with this cell as its argument when the cell is tapped.
    /// </summary>
    public System.Windows.Input.ICommand TapWithArgCommand
    {
        get => _tapWithArgCommand;
        set
        {
            _tapWithArgCommand = value;
            // TapCommand is rebuilt on every assignment, so a tap runs whichever command was set
            // last and passes this cell, which carries the license as Data.
            TapCommand = DaldeZo.Library.Mobile.Command.CommandFactory.CreateCommand(() => value.ExecuteIfPossibleAsync(this));
        }
    }

    public string LicenseTypeAndCategory =>
        Data.ToDisplayName();
}
