/*
 * Defines the exception raised while parsing UDF data, carrying a UDFParserErrorType reason plus
 * optional offending and expected values, next to a separate UDFDownloadFailureReasons
 * enumeration. The longer constructors chain to the message-only or message-and-inner ones, which
 * set the reason to UnknownError and copy the message into ErrorMessage, and then overwrite the
 * fields they were given.
 */
using System;

namespace Zentevik.Obtedex.TherapyDataContainers.Exception
{
    /// <summary>
    /// NoTherapyDataFound is 0 and the next three members count up to 3; Unknown is pinned at 255.
    /// </summary>
    public enum UDFDownloadFailureReasons
    {
        NoTherapyDataFound = 0,
        PartialFailureToParse,
        CompleteFailureToParse,
        EncoreInternalProblem,
        Unknown = 0xFF
    };

    /// <summary>
    /// Exceptions thrown while parsing UDF data
    /// </summary>
    [Serializable]
    public class UdfException: ApplicationException
    {
        /// <summary>
        /// Leaves ErrorMessage, OffendingValue and ExpectedValue null.
        /// </summary>
        private UdfException() { Reason = UDFParserErrorType.UnknownError; }
        /// <summary>
        /// The message is handed to Exception.Message and also kept in ErrorMessage.
        /// </summary>
        public UdfException(string message) : base(message) { Reason = UDFParserErrorType.UnknownError; ErrorMessage = message; }
        public UdfException(string message, System.Exception inner) : base(message, inner) { Reason = UDFParserErrorType.UnknownError; ErrorMessage = message; }
        public UdfException(string message, UDFParserErrorType reason) : this(message) { Reason = reason; }
        public UdfException(string message, UDFParserErrorType reason, object offendingValue) : this(message) { Reason = reason; OffendingValue = offendingValue; }
        public UdfException(string message, UDFParserErrorType reason, object offendingValue, object expectedValue) : this(message) { Reason = reason; OffendingValue = offendingValue; ExpectedValue = expectedValue; }
        public UdfException(string message, System.Exception inner, UDFParserErrorType reason) : this(message, inner) { Reason = reason; }
        public UdfException(string message, System.Exception inner, UDFParserErrorType reason, object offendingValue) : this(message, inner) { Reason = reason; OffendingValue = offendingValue; }
        public UdfException(string message, System.Exception inner, UDFParserErrorType reason, object offendingValue, object expectedValue) : this(message, inner) { Reason = reason; OffendingValue = offendingValue; ExpectedValue = expectedValue; }

        public UDFParserErrorType Reason { get; set; }
        /// <summary>
        /// Both are typed as object, so callers must cast to the concrete type they expect; they
        /// stay null unless a constructor taking them is used.
        /// </summary>
        public object OffendingValue { get; set; }
        public object ExpectedValue { get;set; }
        public string ErrorMessage { get; set; }
    }
    
}
