/*
 * Shows the eco-driving result of one past booking. The constructor builds an EcoDrivingScore
 * snapshot from the booking's total and four detail scores. The tips are fetched later, in
 * InitializeAsync, by booking id and wrapped in cell view models. NoEcoDrivingTipsAvailable is
 * derived from the tips and is re-notified each time they are set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Bookings.PreviousBookings.EcoDriving;

public class EcoDrivingPageViewModel : PageViewModelBase
{
    private readonly IEcoDrivingTipsApiService _ecoDrivingTipsApiService;

    private Booking _booking;

    private EcoDrivingScore _ecoDrivingScore;

    private IEnumerable<EcoDrivingTipCellViewModel> _ecoDrivingTips;

    public EcoDrivingPageViewModel(INavigationViewService navigationViewService,
        IEcoDrivingTipsApiService ecoDrivingTipsApiService, Booking booking) : base()
    {
        _ecoDrivingTipsApiService = ecoDrivingTipsApiService;
        // Back pops the current page through the navigation service.
        BackCommand = CommandFactory.CreateCommand(() => navigationViewService.PopAnyAsync());
        Booking = booking;
        // Must run after Booking is assigned, because it reads the booking's scores.
        UpdateEcoDrivingScore();
    }

    public Booking Booking
    {
        get => _booking;
        private set => this.Set(ref _booking, value);
    }

    public EcoDrivingScore EcoDrivingScore
    {
        get => _ecoDrivingScore;
        set => this.Set(ref _ecoDrivingScore, value);
    }

    public IEnumerable<EcoDrivingTipCellViewModel> EcoDrivingTips
    {
        get => _ecoDrivingTips;
        set
        {
            this.Set(ref _ecoDrivingTips, value);
            // NoEcoDrivingTipsAvailable has no backing field, so its change is raised by hand
            // here.
            RaisePropertyChanged(nameof(NoEcoDrivingTipsAvailable));
        }
    }

    /// <summary>
    /// True both when no response arrived (null) and when the response is empty.
    /// </summary>
    public bool NoEcoDrivingTipsAvailable => EcoDrivingTips == null || !EcoDrivingTips.Any();

    protected override async Task InitializeAsync()
    {
        var response = await _ecoDrivingTipsApiService.GetTipsFromBookingId(Booking.Id);

        // Select is deferred: each enumeration, including the Any() in NoEcoDrivingTipsAvailable,
        // builds new cell instances.
        EcoDrivingTips = response != null
            ? response.Select(n => new EcoDrivingTipCellViewModel(n))
            : null;
    }

    private void UpdateEcoDrivingScore()
    {
        // The booking's total score becomes AverageScore. The acceleration, brake, turning-radius
        // and stop values follow in constructor order.
        EcoDrivingScore = new EcoDrivingScore(Booking.EcoDrivingScore.EcoDrivingTotalScore.Value,
            Booking.EcoDrivingScore.EcoDrivingAcceleration.Value, Booking.EcoDrivingScore.EcoDrivingBrake.Value,
            Booking.EcoDrivingScore.EcoDrivingTurningRadius.Value, Booking.EcoDrivingScore.EcoDrivingStop.Value);
    }
}
