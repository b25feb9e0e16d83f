/*
 * Wraps one picture's bytes as a list cell. Tapping opens the "PicturePreview" popup with those
 * bytes. The remove button is shown exactly when RemovePictureCommand is assigned.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Inventory.AnomalyPicture;

public class AnomalyPictureCellViewModel : CellViewModelBase<byte[]>
{
	private readonly IDialogViewService _dialogViewService;
	
	public AnomalyPictureCellViewModel(IDialogViewService dialogViewService, byte[] data) : base(data)
	{
		_dialogViewService = dialogViewService;
	
		TapCommand = CommandFactory.CreateCommand(OpenPictureAsync, CommandMode.Normal, false);
	}
	
	private ICommand _removePictureCommand;
	public ICommand RemovePictureCommand
	{
		get => _removePictureCommand;
		set
		{
			// Set reports a change only when the value differs, so visibility is re-raised only
			// then.
			if (this.Set(ref _removePictureCommand, value))
			{
				RaisePropertyChanged(nameof(IsRemoveButtonVisible));
			}
		}
	}
	
	/// <summary>
	/// Assigning null hides the button again.
	/// </summary>
	public bool IsRemoveButtonVisible => RemovePictureCommand is not null;
	
	private Task OpenPictureAsync()
	{
		return _dialogViewService.ShowPopupAsync("PicturePreview", Data);
	}
}
