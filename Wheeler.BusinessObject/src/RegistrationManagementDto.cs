/*
 * Flat read model for registration management that puts a registration's number, dates and
 * identification number together with brand, car, power and emissions data. It has no behaviour,
 * validation or entity conversion. Unlike Registration, both dates are non-nullable, so an unset
 * date reads as default(DateTime).
 */
using System;
using DaldeZo.Library.Notify;
using Wheeler.BusinessObject.Validation;
using Wheeler.Entities;

namespace Wheeler.BusinessObject
{
    public class RegistrationManagementDto
    {
        public string BrandName { get; set; }
        public string CarCommercialName { get; set; }
        public string CarCommercialDesignation { get; set; }
        public string RegistrationNumber { get; set; }
        public DateTime FirstRegistrationDate { get; set; }
        public DateTime RegistrationDate { get; set; }
        public string IdentificationNumber { get; set; }
        public string NationalIdentificationCode { get; set; }
        public short AdministrativePower { get; set; }
        public short MaximalPower { get; set; }
        public decimal CarbonDioxide { get; set; }
        public string EnvironmentalClass { get; set; }
        public CarFuelType FuelType { get; set; }
        public bool Hybrid { get; set; }
        public short CarYear { get; set; }
        public byte SeatNumber { get; set; }
        public byte DoorsNumber { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
