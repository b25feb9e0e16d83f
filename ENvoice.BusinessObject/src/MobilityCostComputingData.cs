/*
 * Holds the per-booking values that mobility cost data is built from: identifying and center
 * strings, two pairs of timestamps, a kilometre count, a vehicle category, two flags and an
 * optional invoice time. Unlike MobilityCost, it has no base class, no validator and no Set calls.
 * Every property is a plain field read and write with no checks. Nothing here computes a value;
 * the type only carries data between the code that fills it and the code that reads it.
 */
using ENvoice.BusinessObject.Validation;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using System;
using System.ComponentModel.DataAnnotations;
using ENvoice.Entities;
using DaldeZo.Library.QuantityUnits;

namespace ENvoice.BusinessObject
{
    public class MobilityCostComputingData
    {
        private short pantheonCustomerId;
        private string bookingCode;
        private string activityCenter;
        private string activityCenterComplement;
        private string attachmentCenter;
        private DateTime theoreticalStartTime;
        private DateTime theoreticalEndTime;
        private DateTime startTime;
        private DateTime endTime;
        /// <summary>
        /// An int, so it holds whole kilometres only.
        /// </summary>
        private int km;
        private MobilityCostVehicleCategory category;
        private bool isConnected;
        private bool isMaintenance;
        private DateTime? invoiceTime;

        /// <summary>
        /// Leaves every field at its default: null strings, DateTime.MinValue for the four times,
        /// zero Km, the enum's zero value, false flags and a null InvoiceTime. Callers then fill it
        /// through the setters.
        /// </summary>
        public MobilityCostComputingData()
        {

        }

        /// <summary>
        /// Shorter form for callers without booking details, so BookingCode and the three center
        /// strings stay null. Like the other constructors, it never sets InvoiceTime, which stays
        /// null until assigned.
        /// </summary>
        public MobilityCostComputingData(
            short pantheonCustomerId,
            DateTime theoreticalStartTime,
            DateTime theoreticalEndTime,
            DateTime startTime,
            DateTime endTime,
            int km,
            MobilityCostVehicleCategory category,
            bool isConnected,
            bool isMaintenance
            )
        {
            this.PantheonCustomerId = pantheonCustomerId;
            this.TheoreticalStartTime = theoreticalStartTime;
            this.TheoreticalEndTime = theoreticalEndTime;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Km = km;
            this.Category = category;
            this.IsConnected = isConnected;
            this.IsMaintenance = isMaintenance;

        }
        /// <summary>
        /// Full form, taking the same values in the same order as the shorter one, with the four
        /// strings inserted after the customer id. Nothing checks that EndTime follows StartTime,
        /// that the theoretical pair is in order, or that Km is non-negative, so such input is kept
        /// as given.
        /// </summary>
        public MobilityCostComputingData(
           short pantheonCustomerId,
           string bookingCode,
           string activityCenter,
           string activityCenterComplement,
           string attachmentCenter,
           DateTime theoreticalStartTime,
           DateTime theoreticalEndTime,
           DateTime startTime,
           DateTime endTime,
           int km,
           MobilityCostVehicleCategory category,
           bool isConnected,
           bool isMaintenance
           )
        {
            this.PantheonCustomerId = pantheonCustomerId;
            this.BookingCode = bookingCode;
            this.ActivityCenter = activityCenter;
            this.ActivityCenterComplement = activityCenterComplement;
            this.AttachmentCenter = attachmentCenter;
            this.TheoreticalStartTime = theoreticalStartTime;
            this.TheoreticalEndTime = theoreticalEndTime;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Km = km;
            this.Category = category;
            this.IsConnected = isConnected;
            this.IsMaintenance = isMaintenance;

        }

        public short PantheonCustomerId
        {
            get => pantheonCustomerId;
            set => pantheonCustomerId = value;
        }

        public DateTime TheoreticalStartTime
        {
            get => theoreticalStartTime;
            set => theoreticalStartTime = value;
        }

        public string BookingCode
        {
            get => bookingCode;
            set => bookingCode = value;
        }

        public string ActivityCenter
        {
            get => activityCenter;
            set => activityCenter = value;
        }

        public string ActivityCenterComplement
        {
            get => activityCenterComplement;
            set => activityCenterComplement = value;
        }

        public string AttachmentCenter
        {
            get => attachmentCenter;
            set => attachmentCenter = value;
        }

        public DateTime TheoreticalEndTime
        {
            get => theoreticalEndTime;
            set => theoreticalEndTime = value;
        }

        public DateTime StartTime
        {
            get => startTime;
            set => startTime = value;
        }
        public DateTime EndTime
        {
            get => endTime;
            set => endTime = value;
        }

        public int Km
        {
            get => km;
            set => km = value;
        }

        public MobilityCostVehicleCategory Category
        {
            get => category;
            set => category = value;
        }

        public bool IsConnected
        {
            get => isConnected;
            set => isConnected = value;
        }

        public bool IsMaintenance
        {
            get => isMaintenance;
            set => isMaintenance = value;
        }

        /// <summary>
        /// Nullable, unlike the other four times, so an unset value can be told apart from
        /// DateTime.MinValue. No constructor assigns it.
        /// </summary>
        public DateTime? InvoiceTime
        {
            get => invoiceTime;
            set => invoiceTime = value;
        }

    }
}
