/*
 * Defines the exception raised when imported smart card data cannot be accepted; each instance
 * carries a Reason code alongside the usual message and optional inner exception.
 */
using System;

namespace Zentevik.Obtedex.TherapyDataContainers.Exception
{
    /// <summary>
    /// Exception thrown while trying to import an Invalid Smart Card format.
    /// </summary>
    [Serializable]
    public class InvalidSmartcardFormatException: System.Exception
    {
        /// <summary>
        /// Values count up from EncoreInternalError at 0, so UnformattedCard is 1 through
        /// AllTherapySessionsRejected at 6, while UndefinedParsingError is pinned at 255.
        /// </summary>
        public enum SmartCardDownloadFailureReasons
        {
            EncoreInternalError = 0,
            UnformattedCard,
            NoTherapyData,
            InvalidControlBlocks,
            UnsupportedCDB,
            SomeTherapySessionsRejected,
            AllTherapySessionsRejected,
            UndefinedParsingError = 0xFF
        };

        private InvalidSmartcardFormatException() { }
        public InvalidSmartcardFormatException(string message) : base(message) { Reason = SmartCardDownloadFailureReasons.UndefinedParsingError; }
        public InvalidSmartcardFormatException(string message, System.Exception inner) : base(message, inner) { Reason = SmartCardDownloadFailureReasons.UndefinedParsingError; }
        /// <summary>
        /// Chains to the message-only constructor, which first sets UndefinedParsingError; the
        /// given reason then overwrites it.
        /// </summary>
        public InvalidSmartcardFormatException(string message, SmartCardDownloadFailureReasons reason) : this(message) { Reason = reason; }
        public InvalidSmartcardFormatException(string message, System.Exception inner, SmartCardDownloadFailureReasons reason) : this(message, inner) { Reason = reason; }

        public SmartCardDownloadFailureReasons Reason { get; set; }
    }

}
