/*
 * Defines a named eco-driving tip with an active flag, an eco-driving type and an assignment
 * value.
 */
using TalraLor.BusinessObject;
using System;

namespace FenteVel.Entities
{
    public class EcoDrivingTipEntity : BaseEntity
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
        public EcoDrivingType Type { get; set; }
        public Assignment Assignment { get; set; }
    }
}
