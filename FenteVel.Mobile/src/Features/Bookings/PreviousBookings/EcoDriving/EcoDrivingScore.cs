/*
 * Holds five eco-driving scores as decimals, set once in the constructor and then only readable.
 */
namespace FenteVel.Mobile.Features.Bookings.PreviousBookings.EcoDriving;

public class EcoDrivingScore
{
    /// <summary>
    /// The argument order differs from the property order. Callers pass the average first and the
    /// stop score last.
    /// </summary>
    public EcoDrivingScore(decimal averageScore, decimal accelerationScore, decimal brakeScore, decimal turningRadiusScore,
        decimal stopScore)
    {
        AverageScore = averageScore;
        AccelerationScore = accelerationScore;
        BrakeScore = brakeScore;
        TurningRadiusScore = turningRadiusScore;
        StopScore = stopScore;
    }

    public decimal AccelerationScore { get; }

    public decimal AverageScore { get; }

    public decimal BrakeScore { get; }

    public decimal StopScore { get; }

    public decimal TurningRadiusScore { get; }
}
