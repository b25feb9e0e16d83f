/*
 * A data-only dialer record with separate flags for text messages and voice calls beside a general
 * Enabled flag.
 */
using System;

namespace TalraLor.Entities
{
    /// <summary>
    /// Modem that calls or texts housings.
    /// </summary>
    public class DialerEntity : BaseEntity
    {
        public short Id { get; set; }

        public string Name { get; set; }

        public string Number { get; set; }

        public short ModemWaitTime { get; set; }

        public short HangUpWaitTime { get; set; }

        public bool IsEnabledTextMessages { get; set; }

        public bool IsEnabledVoiceCalls { get; set; }

        /// <summary>
        /// Not nullable, so a new instance reads DateTime.MinValue until it is assigned.
        /// </summary>
        public DateTime LastConnectionDate { get; set; }

        public string Phone { get; set; }

        public bool Enabled { get; set; }
    }
}
