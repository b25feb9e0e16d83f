namespace Apollon.BusinessObject
{
    /// <summary>
    /// Charts of the statistics report; stored by number in the export parameter rows, so append
    /// new charts at the end.
    /// </summary>
    public enum Charts
    {
        UseRate = 0,
        MeanUseRateByMultiSelector = 1,
        AnticipationTime = 2,
        MeanAnticipationByParking = 3,
        BookingMeanDurationByParking = 4,
        BookingMode = 5,
        ModelAndBookingDistribution = 6,
        MeanTravelledDistance = 7,
        MedianTravelledDistances = 8,
        TravelledDistanceCategoriesByMultiSelector = 9,
        DailySaturation = 10,
        UnsuccessfulSearches = 11,
        DailyUnsuccessfullSearchesCount = 12,
        SunBurst = 13,
        WeekPlanner = 14
    }
}
