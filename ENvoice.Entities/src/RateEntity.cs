using System;

namespace ENvoice.Entities
{
    /// <summary>
    /// Prices of a pricing model over a period; EndDate is null while the rate is open.
    /// </summary>
    public class RateEntity
    {
        public int Id { get; set; }

        public short CustomerId { get; set; }

        public int ModelId { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public decimal DayHourlyPrice { get; set; }

        public decimal NightHourlyPrice { get; set; }

        public decimal KilometricPrice { get; set; }

        public decimal AdditionalKilometricPrice { get; set; }

        public decimal AdditionalHourlyPrice { get; set; }
    }
}
