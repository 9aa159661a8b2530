/*
 * Uses xUnit to check that the exception types keep the message, inner exception, reason or error
 * code and values they are built with, and that the enum codes keep fixed numbers. Most tests pass
 * their exception through Caught, so the properties are read after a real throw and catch. A
 * single shared inner exception lets the tests check identity with Assert.Same rather than just
 * matching text.
 */
using System;
using Xunit;
using Zentevik.Obtedex.TherapyDataContainers.Exception;
using SmartCardReasons = Zentevik.Obtedex.TherapyDataContainers.Exception.InvalidSmartcardFormatException.SmartCardDownloadFailureReasons;

namespace Zentevik.Obtedex.TherapyDataContainers.Tests
{
    public class ExceptionTests
    {
        /// <summary>
        /// Shared by several tests. It is only passed in as an inner exception and never thrown, so
        /// every test sees the same unchanged instance.
        /// </summary>
        private static readonly System.Exception Inner = new InvalidOperationException("cause");

        /// <summary>
        /// Throws the given exception and catches it under its own type T, which returns that same
        /// instance. The caller can then read subclass properties such as Reason or ErrorCode
        /// without casting.
        /// </summary>
        private static T Caught<T>(T exception) where T : System.Exception
        {
            try { throw exception; }
            catch (T caught) { return caught; }
        }

        [Fact]
        public void SmartCardFailureCarriesMessageInnerAndDefaultReason()
        {
            var caught = Caught(new InvalidSmartcardFormatException("bad card", Inner));

            Assert.Equal("bad card", caught.Message);
            Assert.Same(Inner, caught.InnerException);
            // The constructor here is given no reason, so this checks that the smart-card failure
            // falls back to UndefinedParsingError.
            Assert.Equal(SmartCardReasons.UndefinedParsingError, caught.Reason);
        }

        [Fact]
        public void ParsingFailureCarriesMessageAndInner()
        {
            var caught = Caught(new ParsingException("bad header", Inner));

            Assert.Equal("bad header", caught.Message);
            Assert.Same(Inner, caught.InnerException);
        }

        [Fact]
        public void TherapyDeviceDataFailureCarriesMessageAndInner()
        {
            var caught = Caught(new TherapyDeviceDataException("bad device data", Inner));

            Assert.Equal("bad device data", caught.Message);
            Assert.Same(Inner, caught.InnerException);
        }

        [Fact]
        public void UdfFailureCarriesWhatItIsGivenAndTakesANewReason()
        {
            var caught = Caught(new UdfException("crc", Inner, UDFParserErrorType.BadCRC, (byte)1, (byte)2));

            Assert.Equal("crc", caught.Message);
            // ErrorMessage must hold the same text as the base Message.
            Assert.Equal("crc", caught.ErrorMessage);
            Assert.Same(Inner, caught.InnerException);
            Assert.Equal(UDFParserErrorType.BadCRC, caught.Reason);
            Assert.Equal((byte)1, caught.OffendingValue);
            Assert.Equal((byte)2, caught.ExpectedValue);

            // Reason has a setter, so code that catches the exception can reclassify it.
            caught.Reason = UDFParserErrorType.BadBCC;
            Assert.Equal(UDFParserErrorType.BadBCC, caught.Reason);
        }

        [Fact]
        public void XmlImportFailureCarriesMessageInnerAndErrorCode()
        {
            var caught = Caught(new XMLImportException("bad xml", XMLImportException.ErrorCodes.Error_ComplianceDataParsing, Inner));

            Assert.Equal("bad xml", caught.Message);
            Assert.Same(Inner, caught.InnerException);
            Assert.Equal(XMLImportException.ErrorCodes.Error_ComplianceDataParsing, caught.ErrorCode);
        }

        /// <summary>
        /// Checks that a constructor without a reason still yields a default, and that each
        /// overload taking a reason keeps the explicit one along with the message and inner
        /// exception.
        /// </summary>
        [Fact]
        public void DefaultReasonsGiveWayToExplicitOnesThroughChainedConstructors()
        {
            Assert.Equal(UDFParserErrorType.UnknownError, new UdfException("udf").Reason);
            var udf = new UdfException("udf", UDFParserErrorType.BadUDFVersion);
            Assert.Equal(UDFParserErrorType.BadUDFVersion, udf.Reason);
            Assert.Equal("udf", udf.Message);
            // The two-argument UdfException constructor is given no expected value, so
            // ExpectedValue stays null.
            Assert.Null(udf.ExpectedValue);

            var card = new InvalidSmartcardFormatException("card", SmartCardReasons.UnformattedCard);
            Assert.Equal(SmartCardReasons.UnformattedCard, card.Reason);
            Assert.Equal("card", card.Message);
            var cardWithInner = new InvalidSmartcardFormatException("card", Inner, SmartCardReasons.AllTherapySessionsRejected);
            Assert.Equal(SmartCardReasons.AllTherapySessionsRejected, cardWithInner.Reason);
            Assert.Same(Inner, cardWithInner.InnerException);
        }

        /// <summary>
        /// Fixes the numeric value of selected enum members. Renumbering or reordering any member
        /// listed here makes this test fail.
        /// </summary>
        [Fact]
        public void CodesKeepTheirNumbers()
        {
            Assert.Equal(0, (int)UDFParserErrorType.None);
            Assert.Equal(1, (int)UDFParserErrorType.BadUDFVersion);
            Assert.Equal(106, (int)UDFParserErrorType.BadPerformanceCheckCodeCRC);
            Assert.Equal(255, (int)UDFParserErrorType.UnknownError);
            Assert.Equal(3, (int)UDFDownloadFailureReasons.EncoreInternalProblem);
            Assert.Equal(255, (int)UDFDownloadFailureReasons.Unknown);
            Assert.Equal(1, (int)SmartCardReasons.UnformattedCard);
            Assert.Equal(6, (int)SmartCardReasons.AllTherapySessionsRejected);
            Assert.Equal(255, (int)SmartCardReasons.UndefinedParsingError);
            Assert.Equal(18, (int)XMLImportException.ErrorCodes.Error_OneorMoreInteractionsNotImported);
            Assert.Equal(19, (int)XMLImportException.ErrorCodes.Error_ComplianceDataParsing);
        }
    }
}
