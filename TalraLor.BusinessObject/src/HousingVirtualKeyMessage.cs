using System.Collections.Generic;

namespace TalraLor.BusinessObject
{
    /// <summary>
    /// The virtual key message.
    /// </summary>
    public class HousingVirtualKeyMessage
    {
        /// <summary>
        /// Gets or sets the virtual key encryption key.
        /// </summary>
        public string VirtualKeyEncryptionKey { get; set; }

        /// <summary>
        /// Gets or sets the booking code.
        /// </summary>
        public string BookingCode { get; set; }

        /// <summary>
        /// Gets or sets the messages.
        /// </summary>
        public IList<HousingMessage> Messages { get; set; }
    }
}
