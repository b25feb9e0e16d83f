/*
 * Drives the detail page of one upcoming booking and its actions: modify, cancel, open vehicle
 * access, show key cabinet instructions and show dates pending confirmation. The base class loads
 * the booking. OnBookingSet then works out the cancel and update flags, the assisted driver and
 * comment visibility, and raises change notifications for the computed access properties, which
 * have no setters. InitializeAsync adds the charging timeline, autonomy text and date subtitle,
 * but only for electric vehicles. SetItinerarySteps splits the steps into outbound and return
 * legs, depending on whether the booking has a return date.
 */
using System.Windows.Input;

using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Common.Itinerary;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.Features.KeyCabinet;
using FenteVel.Mobile.Features.KeyCabinet.Resources;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Features.NewBooking.VehicleDetail;
using FenteVel.Mobile.Features.Vehicle.Description;
using FenteVel.Mobile.Features.Vehicle.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Utilities;

using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Bookings.NextBookings.NextBooking
{
	public class NextBookingPageViewModel : BookingsDetailViewModelBase
	{
		private readonly BookingNavigationViewModel _bookingNavigationViewModel;
		private readonly IDateTimeProvider _dateTimeProvider;
		private readonly bool _isComingFromEAccess;
		/// <summary>
		/// Set only when the current user is not the booking's driver; while it stays null,
		/// IsVehicleAccessible can return true.
		/// </summary>
		private PersonBase _assistedDriver;
		private string _autonomyInformation;
		private bool _bookingCanBeCancelled;
		private bool _bookingCanBeUpdated;
		private string _bookingTimelineSubtitle;
		private BookingTimelineViewModel _bookingTimelineViewModel;
		private bool _canShowComment;
		private string _fuelCode;

		public NextBookingPageViewModel(
			IDateTimeProvider dateTimeProvider,
			INavigationViewService navigationViewService,
			IDialogViewService dialogViewService,
			IMapDeviceService mapDeviceService,
			ICustomerManager customerManager,
			IPersonManager personManager,
			BookingsManager bookingsManager,
			BookingNavigationViewModel bookingNavigationViewModel,
			VehicleDescriptionViewModel vehicleDescriptionViewModel,
			Guid bookingId)
			: base(navigationViewService, customerManager, personManager, bookingsManager, bookingId, dialogViewService, mapDeviceService, vehicleDescriptionViewModel)
		{
			_dateTimeProvider = dateTimeProvider;
			_bookingNavigationViewModel = bookingNavigationViewModel;

			ModifyCommand = CommandFactory.CreateCommand(ModifyAsync, CommandMode.SingleExecution, true);
			ShowLastConfirmedDatesCommand = CommandFactory.CreateCommand(ShowLastConfirmedDates, CommandMode.SingleExecution, false);
			CancelCommand = CommandFactory.CreateCommand(CancelAsync, CommandMode.SingleExecution, true);
			ShowAccessCodeInstructionsCommand = CommandFactory.CreateCommand(ShowAccessCodeInstructions, CommandMode.SingleExecution, true);
			AccessBookingCommand = CommandFactory.CreateCommand(AccessBookingAsync, CommandMode.SingleExecution, false);
		}

		/// <summary>
		/// Adds the flag that makes AccessBookingAsync close the current modal instead of
		/// navigating to the booking.
		/// </summary>
		public NextBookingPageViewModel(
			IDateTimeProvider dateTimeProvider,
			INavigationViewService navigationViewService,
			IDialogViewService dialogViewService,
			IMapDeviceService mapDeviceService,
			ICustomerManager customerManager,
			IPersonManager personManager,
			BookingsManager bookingsManager,
			BookingNavigationViewModel bookingNavigationViewModel,
			VehicleDescriptionViewModel vehicleDescriptionViewModel,
			Guid bookingId,
			bool isComingFromEAccess)
			: this(dateTimeProvider, navigationViewService, dialogViewService, mapDeviceService, customerManager, personManager, bookingsManager, bookingNavigationViewModel, vehicleDescriptionViewModel, bookingId)
		{
			_isComingFromEAccess = isComingFromEAccess;
		}

		/// <summary>
		/// With no booking loaded, the lifted comparison of null with 0 is false, so the booking
		/// counts as free.
		/// </summary>
		public override bool IsNotFree => Booking?.TheoreticalPrice > 0;
		public ICommand AccessBookingCommand { get; }

		/// <summary>
		/// A locker code on the vehicle takes precedence; the booking's PIN is used only for key
		/// cabinet bookings; otherwise there is no code.
		/// </summary>
		public string AccessCode
		{
			get
			{

				if (!string.IsNullOrEmpty(Booking.Vehicle?.LockerCode))
				{
					return Booking.Vehicle.LockerCode;
				}

				if (Booking.IsKeyCabinet())
				{
					return Booking.PinCode;
				}

				return null;
			}
		}

		/// <summary>
		/// Checks conditions in the same order as AccessCode, so the label always matches the code
		/// that is shown.
		/// </summary>
		public string AccessCodeFormattedLabel
		{
			get
			{
				if (!string.IsNullOrEmpty(Booking.Vehicle?.LockerCode))
				{
					return VehicleResources.LockerCode;
				}

				if (Booking.IsKeyCabinet())
				{
					return KeyCabinetResources.KeyCabinetAccessCode;
				}

				return null;
			}
		}

		public PersonBase AssistedDriver
		{
			get => _assistedDriver;
			set => this.Set(ref _assistedDriver, value, nameof(AssistedDriver));
		}

		public string AutonomyInformation
		{
			get => _autonomyInformation;
			set => this.Set(ref _autonomyInformation, value, nameof(AutonomyInformation));
		}

		public bool BookingCanBeCancelled
		{
			get => _bookingCanBeCancelled;
			set => this.Set(ref _bookingCanBeCancelled, value, nameof(BookingCanBeCancelled));
		}

		public bool BookingCanBeUpdated
		{
			get => _bookingCanBeUpdated;
			set => this.Set(ref _bookingCanBeUpdated, value, nameof(BookingCanBeUpdated));
		}

		public string BookingTimelineSubtitle
		{
			get => _bookingTimelineSubtitle;
			set => this.Set(ref _bookingTimelineSubtitle, value, nameof(BookingTimelineSubtitle));
		}

		public BookingTimelineViewModel BookingTimelineViewModel
		{
			get => _bookingTimelineViewModel;
			set => this.Set(ref _bookingTimelineViewModel, value, nameof(BookingTimelineViewModel));
		}

		/// <summary>
		/// Evaluated on each read and has no backing field, so bindings only refresh it when
		/// OnBookingSet raises its notification.
		/// </summary>
		public bool CanAccessBooking => IsVehicleAccessible();
		public ICommand CancelCommand { get; }

		public bool CanShowComment
		{
			get => _canShowComment;
			set => this.Set(ref _canShowComment, value, nameof(CanShowComment));
		}

		public string FuelCode
		{
			get => _fuelCode;
			set => this.Set(ref _fuelCode, value, nameof(FuelCode));
		}

		public ICommand ModifyCommand { get; }

		/// <summary>
		/// Requires a booking that is in progress or imminent, and also a non-empty AccessCode.
		/// </summary>
		public bool ShowAccessCode => (Booking.Status is BookingStatus.InProgress || Booking.IsImminent()) && !string.IsNullOrEmpty(AccessCode);

		public ICommand ShowAccessCodeInstructionsCommand { get; }

		public ICommand ShowLastConfirmedDatesCommand { get; set; }

		protected override async Task InitializeAsync()
		{
			await base.InitializeAsync();

			if (Booking != null && Booking.Vehicle.HasElectricFuelType())
			{
				(DateTime? chargingStartDate, DateTime? chargingEndDate) = await BookingsManager.GetBookingVehicleChargePlanning(Booking);
				BookingTimelineViewModel = new BookingTimelineViewModel(Booking.TheoreticalStartDateLocal, Booking.TheoreticalEndDateLocal, chargingStartDate, chargingEndDate, Booking.Vehicle.HasElectricFuelType());

				// Current autonomy is shown only when the start is less than an hour away in UTC.
				// For example, a start at 14:00 read at 13:20 gives 40 minutes and shows current
				// autonomy, while a read at 12:30 gives 1h30 and falls back to max distance. A
				// start already past gives a negative span, which also counts as under an hour. If
				// neither value exists, the text is left unchanged.
				if (Booking.Vehicle.EnergyAutonomyLeft.HasValue && Booking.TheoreticalStartDateLocal.ToUniversalTime() - _dateTimeProvider.UtcNow < TimeSpan.FromHours(1))
				{
					AutonomyInformation = string.Format(VehicleResources.CurrentAutonomy_Display, Booking.Vehicle.EnergyAutonomyLeft.Value);
				}
				else if (Booking.Vehicle.MaxDistance.HasValue)
				{
					AutonomyInformation = string.Format(VehicleResources.MaxDistance_Display, Booking.Vehicle.MaxDistance.Value);
				}

				var startDateFormatted = Booking.TheoreticalStartDateLocal.ToString("d");
				var endDateFormatted = Booking.TheoreticalEndDateLocal.ToString("d");

				// A booking on a single calendar day shows one "on" date, otherwise a from–to
				// range; both use the culture's short date format "d".
				BookingTimelineSubtitle = Booking.TheoreticalStartDateLocal.Date == Booking.TheoreticalEndDateLocal.Date
					? $"{NewBookingResources.VehicleDetail_On.ToUpperFirstChar()} {startDateFormatted}"
					: $"{NewBookingResources.VehicleDetail_From.ToUpperFirstChar()} {startDateFormatted} {NewBookingResources.VehicleDetail_To} {endDateFormatted}";
			}
		}

		protected override void OnBookingSet()
		{
			FuelCode = Booking.Vehicle.GetFormattedFuelCode();
			Duration = Booking.TheoreticalDuration;

			// A booking can be cancelled unless it is in progress, cancelled or its status has
			// passed. Updating also requires that, and further excludes reassigned and
			// assigned-vehicle types.
			BookingCanBeCancelled = !(Booking.Status == BookingStatus.InProgress || Booking.Status == BookingStatus.Cancelled || Booking.Status.HasPassed());
			BookingCanBeUpdated = BookingCanBeCancelled && Booking.Type != BookingType.Reassigned && Booking.Type != BookingType.AssignedVehicle;

			// The assisted driver is assigned only in this case and is left unchanged otherwise.
			if (BookingsManager.IsCurrentUserDifferentThanBookingDriver(Booking))
			{
				AssistedDriver = Booking.Person;
			}

			CanShowComment = !string.IsNullOrEmpty(Booking.CommentSubscriber) || !string.IsNullOrEmpty(Booking.CommentManager);

			// These four properties are computed from Booking with no setters, so views learn of a
			// new booking only through these explicit notifications.
			RaisePropertyChanged(nameof(CanAccessBooking));
			RaisePropertyChanged(nameof(AccessCode));
			RaisePropertyChanged(nameof(AccessCodeFormattedLabel));
			RaisePropertyChanged(nameof(ShowAccessCode));
		}

		/// <summary>
		/// Without a return date, withdrawal, the optional estimated arrival and return all go into
		/// the outbound list, and BackItinerarySteps is set to null. With a return date, the return
		/// leg takes the returning and return steps, and the estimated arrival step is flagged as
		/// followed by a return. Each step carries its own pending-confirmation flag from the
		/// booking.
		/// </summary>
		protected override void SetItinerarySteps()
		{
			List<ItineraryStepCellObservable> backSteps = null;
			var outboundSteps = new List<ItineraryStepCellObservable>();

			outboundSteps.Add(new ItineraryStepCellObservable(NewBookingResources.Withdrawal, Booking.ExpectedTheoreticalStartDateLocal, true, false, Booking.IsStartDatePendingConfirmation(), ShowLastConfirmedDatesCommand));
			if (Booking.TheoreticalEndDateOutboundLocal.HasValue)
			{
				outboundSteps.Add(new ItineraryStepCellObservable(NewBookingResources.EstimatedArrival, Booking.TheoreticalEndDateOutboundLocal.Value, false, Booking.ReturnDate.HasValue, false, ShowLastConfirmedDatesCommand));
			}

			if (Booking.ReturnDate != null)
			{
				backSteps = new List<ItineraryStepCellObservable>();
				backSteps.Add(new ItineraryStepCellObservable(NewBookingResources.Returning, Booking.ReturnDate.Value, true, false, Booking.IsReturnDatePendingConfirmation(), ShowLastConfirmedDatesCommand));
				backSteps.Add(new ItineraryStepCellObservable(NewBookingResources.Return, Booking.ExpectedTheoreticalEndDateLocal, false, true, Booking.IsEndDatePendingConfirmation(), ShowLastConfirmedDatesCommand));
			}
			else
			{
				outboundSteps.Add(new ItineraryStepCellObservable(NewBookingResources.Return, Booking.ExpectedTheoreticalEndDateLocal, false, true, Booking.IsEndDatePendingConfirmation(), ShowLastConfirmedDatesCommand));
			}

			ItinerarySteps = outboundSteps;
			BackItinerarySteps = backSteps;
		}

		/// <summary>
		/// When opened from e-access, the page pops its modal instead of pushing the booking page.
		/// </summary>
		private Task AccessBookingAsync()
		{
			if (_isComingFromEAccess)
			{
				return NavigationViewService.PopInModalAsync();
			}

			return _bookingNavigationViewModel.NavigateToBookingAsync(Booking);
		}

		/// <summary>
		/// Runs only when the confirmation popup resolves to true. The page is left before the
		/// cancellation call, so if CancelBookingAsync throws, the popup is not closed and no toast
		/// appears.
		/// </summary>
		private async Task CancelAsync()
		{
			if (await ShowCancelBookingPopup())
			{
				await NavigateBack();
				await BookingsManager.CancelBookingAsync(Booking);
				await DialogViewService.ClosePopupAsync();

				DialogViewService.ShowToast(BookingsResources.BookingCanceled);
			}
		}

		/// <summary>
		/// Requires no assisted driver, a loaded and imminent booking, and either a customer with
		/// virtual keys enabled or a booking status other than NotTransmitted.
		/// </summary>
		private bool IsVehicleAccessible() => AssistedDriver is null && Booking is not null && Booking.IsImminent() && (Customer.VirtualKeyEnabled || Booking.Status != BookingStatus.NotTransmitted);

		/// <summary>
		/// Pushes the modify flow as a modal and passes the booking itself as its parameter.
		/// </summary>
		private Task ModifyAsync() => NavigationViewService.NewPushModalAsync("ModifyNextBooking", Booking);

		/// <summary>
		/// For bookings that are not key cabinet bookings, this completes without showing any
		/// popup.
		/// </summary>
		private Task ShowAccessCodeInstructions()
		{
			if (!Booking.IsKeyCabinet())
			{
				return Task.CompletedTask;
			}

			return DialogViewService.ShowPopupAsync("KeyCabinetStartInstruction", new KeyCabinetStartInstructionPopupParameter(Booking.PinCode, KeyCabinetResources.KeyCabinetInstructionMessage));
		}

		/// <summary>
		/// For the user's own booking, this shows a generic deletion confirmation; for an assisted
		/// booking, it shows a dedicated popup given the booking's person. Both resolve to the bool
		/// that CancelAsync tests.
		/// </summary>
		private Task<bool> ShowCancelBookingPopup()
		{
			if (!BookingsManager.IsCurrentUserDifferentThanBookingDriver(Booking))
			{
				return DialogViewService.ShowPopupAsync<PopupParameter, bool>("Default", new PopupParameter(string.Empty, BookingsResources.CancelBookingDescription, BookingsResources.CancelMyBooking, BookingsResources.Back, false, PopupType.Deletion));
			}

			return DialogViewService.ShowPopupAsync<Person, bool>("CancelAssistedBooking", Booking.Person);
		}

		/// <summary>
		/// The popup receives the whole booking and works out the pending dates from it.
		/// </summary>
		private async Task ShowLastConfirmedDates()
		{
			await DialogViewService.ShowPopupAsync("DatesPendingConfirmation", Booking);
		}
	}
}
