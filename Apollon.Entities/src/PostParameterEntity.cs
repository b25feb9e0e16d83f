/*
 * Parameters of a run over a date range for customers listed in one string, with vehicle-history,
 * done, error and automatic flags, a step and an optional host type.
 */
namespace Apollon.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    public class PostParameterEntity : BaseEntity
    {
        public DateTime PostStartDate { get; set; }

        public DateTime PostEndDate { get; set; }

        public string PostCustomers { get; set; }

        public bool NeedVehicleHistory { get; set; }

        public bool Done { get; set; }

        public bool HasError { get; set; }

        public byte? CustomerHostType { get; set; }

        public bool IsAutomatic { get; set; }

        public int Step { get; set; }
    }
}
