/*
 * Popup that returns a photo as bytes to whoever opened it. Each command closes the popup and then
 * completes the inherited TaskCompletionSource, either with the picture's bytes or with null when
 * the user cancels, no picture comes back or camera permission is missing. Camera capture checks
 * permission on iOS before shooting and handles a permission exception on Android, offering a
 * popup that can open the app settings.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Control.Page;
using FenteVel.Mobile.Features.PictureProvider.Resources;
using FenteVel.Mobile.i18n;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
namespace FenteVel.Mobile.Features.PictureProvider
{
	public class PictureProviderPopupViewModel : PopupViewModelBase<byte[]>
	{
		private readonly IAppInfoDeviceService _appInfoDeviceService;

		private readonly IDeviceInfoService _deviceInfoService;

		private readonly IMediaDeviceService _mediaDeviceService;

		private readonly IPermissionsDeviceService _permissionsDeviceService;

		public ICommand GetPictureFromCameraCommand { get; }

		public ICommand GetPictureFromGalleryCommand { get; }

		public PictureProviderPopupViewModel(IDialogViewService dialogViewService, IAppInfoDeviceService appInfoDeviceService, IMediaDeviceService mediaDeviceService, IDeviceInfoService deviceInfoService, IPermissionsDeviceService permissionsDeviceService)
			: base(dialogViewService, CommandMode.Block)
		{
			_appInfoDeviceService = appInfoDeviceService;
			_mediaDeviceService = mediaDeviceService;
			_deviceInfoService = deviceInfoService;
			_permissionsDeviceService = permissionsDeviceService;
			base.CancelCommand = CommandFactory.CreateCommand(CancelAsync, CommandMode.Block);
			GetPictureFromCameraCommand = CommandFactory.CreateCommand(GetPictureFromCameraAsync);
			GetPictureFromGalleryCommand = CommandFactory.CreateCommand(GetPictureFromGalleryAsync);
		}

		private async Task CancelAsync()
		{
			await base.DialogViewService.ClosePopupAsync(true);
			base.TaskCompletionSource?.TrySetResult(null);
		}

		private async Task GetPictureFromCameraAsync()
		{
			// Trace: on iOS with status Denied, the settings popup shows and the method returns at
			// the next check. On iOS otherwise, or on Android, it goes on to the camera. On a
			// device that is neither, it returns without closing the popup or setting a result.
			bool isIosPermissionDenied = false;
			if (_deviceInfoService.IsIos())
			{
				PermissionStatus permissionStatus = await _permissionsDeviceService.CheckStatusAsync(Permission.Camera);
				isIosPermissionDenied = permissionStatus == PermissionStatus.Denied;
				if (isIosPermissionDenied)
				{
					await ShowPermissionRequiredPopupAsync();
				}
			}
			if ((!_deviceInfoService.IsIos() || isIosPermissionDenied) && !_deviceInfoService.IsAndroid())
			{
				return;
			}
			MediaFile result;
			try
			{
				result = await _mediaDeviceService.TakePhotoAsync();
			}
			catch (MediaPermissionException)
			{
				// The popup still closes with a null result; only Android shows the settings popup
				// here, since iOS was checked above.
				result = null;
				if (_deviceInfoService.IsAndroid())
				{
					await ShowPermissionRequiredPopupAsync();
				}
			}
			await base.DialogViewService.ClosePopupAsync(true);
			base.TaskCompletionSource?.TrySetResult(result?.Bytes);
		}

		private async Task GetPictureFromGalleryAsync()
		{
			// There is no permission handling here, and an exception from the picker leaves the
			// popup open.
			MediaFile mediaFile = await _mediaDeviceService.PickPhotoAsync();
			await base.DialogViewService.ClosePopupAsync(true);
			base.TaskCompletionSource?.TrySetResult(mediaFile?.Bytes);
		}

		private async Task ShowPermissionRequiredPopupAsync()
		{
			// Only a true answer opens the system settings; either way the caller goes on as
			// before.
			if (await base.DialogViewService.ShowPopupAsync<BottomPopupParameter, bool>("Bottom", new BottomPopupParameter(PictureProviderResources.NoPermission, PictureProviderResources.NoPermissionDescription, PictureProviderResources.NoPermissionSettings, AppResources.Quit, null, null, MessageType.Normal, null), true))
			{
				_appInfoDeviceService.ShowSettingsUi();
			}
		}
	}
}
