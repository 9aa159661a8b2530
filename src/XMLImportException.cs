/*
 * Defines the exception raised when an XML import fails, pairing the message with an ErrorCodes
 * value fixed at construction and readable through ErrorCode.
 */
using System;

namespace Zentevik.Obtedex.TherapyDataContainers.Exception
{
    [Serializable]
    public class XMLImportException : System.Exception
    {
        /// <summary>
        /// Leaves the error code at its default of Error_None.
        /// </summary>
        private XMLImportException(){}
        // getter only for errorCode
        public XMLImportException.ErrorCodes ErrorCode
        {
            get { return _errorCode; }
        }
        private XMLImportException.ErrorCodes _errorCode;
        // sets errorCode
        public XMLImportException(string message, XMLImportException.ErrorCodes errorCode) : base(message) { _errorCode = errorCode; }
        /// <summary>
        /// Unlike the other exception types here, the inner exception comes last, after the error
        /// code.
        /// </summary>
        public XMLImportException(string message, XMLImportException.ErrorCodes errorCode, System.Exception inner) : base(message, inner) { _errorCode = errorCode; }
        public enum ErrorCodes
        {
            Error_None = 0,
            Error_UTCBias,
            Error_PatientObject,
            Error_FileVersion,
            Error_DuplicatePatientGUID,
            Error_PatientName,
            Error_Demographics,
            Error_Reminders,
            Error_Interactions,
            Error_DataInsert,
            Error_General,
            Error_Physicians,
            Error_Clinicians,
            Error_Facilities,
            Error_PatientInsurance,
            Error_Authentication,
            Error_Role,
            Error_DeviceTypeNotSupported,
            Error_OneorMoreInteractionsNotImported,
            /// <summary>
            /// Error_None is 0 and the members above count up to 18, so the explicit 19 matches the
            /// value this member would have taken anyway.
            /// </summary>
            Error_ComplianceDataParsing = 19
        };
    }
}
