/*
 * Lists the error codes a UDF therapy data parse can report, used as the Reason of UdfException.
 * Members without an explicit value take the previous value plus one, so the numbers run densely
 * from None at 0 up to BadPerformanceCheckCodeCRC at 106, with UnknownError set apart at 255.
 */
namespace Zentevik.Obtedex.TherapyDataContainers.Exception
{
    /// <summary>
    /// Enumeration of all error types which can occur while parsing a UDF therapy data file
    /// </summary>
    public enum UDFParserErrorType
    {
        /// <summary>
        /// Zero is the default value of any field of this type, so a reason that was never assigned
        /// reads as None.
        /// </summary>
        None = 0,
        /// <summary>
        /// Counting on from None, BadUDFVersion is 1, BadUDFFamily is 2, and so on;
        /// OrphanedSuperComplianceDetailsPacket, 17 members after None, is 17.
        /// </summary>
        BadUDFVersion,
        BadUDFFamily,
        BadUDFFamilyContentVersion,
        BadAutoOnSetting,
        BadAutoOffSetting,
        BadAutoElementType,
        BadMaskAlertSetting,
        InternalError,
        BadAutoOccurenceCode,
        BadAutoChangeCode,
        MissingTimestampEvent,
        BadBCC,
        BadCRC,
        BadPacketType,
        MismatchedEvent,
        BadEvent,
        OrphanedSuperComplianceDetailsPacket,
        BadConfigurationParameterCode,
        BadConfigurationResponseStatus,
        BadSnoresAtPressureEvents,
        BadComfortSetting,
        BadComfortType,
        BadTherapyMode,
        BadLogID,
        BadTimeZoneSetting,
        BadCpapPressureSetting,
        BadBiPapPressureSetting,
        BadMaxPressureSupportSetting,
        BadRampTimeSetting,
        BadHumidifierSetting,
        BadResistanceSetting,
        BadAltitudeSetting,
        BadSessionStartCondition,
        BadHumidifierStatus,
        BadCpapPressureValue,
        BadBiPapPressureValue,
        BadHumidifierValue,
        BadPressureType,
        UngrammaticalCompliancePacket,
        BadHoseSetting,
        BadEventTimestamp,
        BadSessionStopCondition,
        OrphanedPeriodicPacket,
        DisconnectedPeriodicPacket,
        BadNumberOfPeriodicChannels,
        BadChannelTypeCode,
        UnknownDeviceDataSource,
        UnknownSourceCategory,
        NegativeSessionDuration,
        InvalidSessionHistogram,
        UnknownPTDValidationError,
        DuplicateCountersAtPressure,
        InvalidDeviceTherapyMode,
        UnexpectedStatisticInSummary,
        MismatchedSessionAndStatisticsMode,
        InvalidDeviceEventForTherapyMode,
        IncompatibleComfortType,
        PressureTypeDoesNotMatchTherapyMode,
        OverlappingSessions,
        NonUniqueSessionID,
        PeriodicDataStartsInMiddleOfConnection,
        UnexpectedUDFFamily,
        InvalidMixOfUDFFamilies,
        InvalidEncoreFamilyErrorID,
        BadChannelDescriptor,
        BadModeAttribute,
        BadRiseTimeSetting,
        BadTidalVolumeSetting,
        BadBreathRateSetting,
        BadInspiratoryTimeSetting,
        BadRampPressureSetting,
        BadApneaAlarmSetting,
        BadLowMinuteVentilationAlarmSetting,
        BadPatientDisconnectAlarmSetting,
        /// <summary>
        /// These two general failures sit at 75 and 76, inside the dense range rather than beside
        /// UnknownError.
        /// </summary>
        CorruptedOrUnrecognizedUDFData,
        NoUDFData,
        NonUniqueSessionStartTime,
        BadPeriodicPacketChannelDescriptor,
        NumberOfPeriodicSamplesDoesNotMatchHeader,
        PeriodicDataStartsOutsideTheSession,
        PeriodicDataSpillsOutsideTheSession,
        BadBackupBreathSetting,
        DuplicateTimestampPeriodicPacket,
        BadPeriodMaskReminderField,
        BadHighRespiratoryRateAlarmSetting,
        BadLowTidalVolumeAlarmSetting,
        BadTubingTypeSetting,
        BadAVAPSrateSetting,
        BadAmbientHumidity,
        BadHumidificationMethod,
        BadHeatedTubeSetting,
        BadHumidityLevelSetting,
        OverlappingPeriodicPackets,
        BadTriggerTypeSetting,
        BadFlowTriggerSensitivitySetting,
        BadFlowCycleSensitivitySetting,
        InvalidSessionTimestamp,
        MissingDictionaryEvent,
        DuplicateDictionaryEntry,
        BadMircoPIState,
        ZeroDurationSession,
        BadPressureSupportSetting,
        BadLowSpO2AlarmSetting,
        InvalidSettingsGrammar,
        BadPerformanceCheckCode,
        /// <summary>
        /// Appending members after this one keeps existing numbers; inserting one earlier shifts
        /// every later member by one, changing the meaning of any value already stored as an
        /// integer.
        /// </summary>
        BadPerformanceCheckCodeCRC,
        /// <summary>
        /// Fixed at 0xFF, which is 255, leaving 107 through 254 unassigned; UdfException uses it as
        /// its default reason.
        /// </summary>
        UnknownError = 0xFF
    }
}
