/*
 * An exception type that can carry a key cabinet response string alongside the usual message and
 * inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace TalraLor.BusinessObject.Exceptions
{
    [Serializable]
    public class KeyCabinetException : Exception
    {
        /// <summary>
        /// Set only by the message-and-response constructor; it stays null after the other three,
        /// including deserialization, because it is not written to or read from SerializationInfo.
        /// </summary>
        public string KeyCabinetResponse { get; }

        public KeyCabinetException()
            : base()
        {
        }

        public KeyCabinetException(string message, string keyCabinetResponse)
            : base(message)
        {
            KeyCabinetResponse = keyCabinetResponse;
        }

        public KeyCabinetException(string message, Exception innerException)
            : base(message, innerException)
        { 
        }

        protected KeyCabinetException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 
        }
    }
}
