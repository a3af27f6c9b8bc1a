namespace MIRAVEL.Service.Interface.ApplicationEvents
{
    /// <summary>
    /// Event names are sent as strings made from these member names. Renaming a member breaks
    /// string subscribers and remote receivers.
    /// </summary>
    public enum EIBAKApplicationEvent
    {
        SomethingChangedForRecordingShooting,
        DistanceChangedWhileInspection,
        LengthCounterTypeChangedWhileInspection,
        DistanceChangedWhileWorkGisobject,
        OnClickEdeConfigurationSecondLevel,
        OnClickConfigCameraControl,
        OnClickHareConfiguration,
        OnClickStartMilling,
        OnClickMillingOnOff,
        OnClickConfigTraktor,
        OnClickConfigBp10ButtonPanel,
        Hibernate,
        Resume,
        FocusLost,
        Panalyse_PositionChanged,
        /// <summary>
        /// The _Start and _Stop members form pairs that bracket a running phase. Subscribers expect
        /// both members of a pair.
        /// </summary>
        GyroskopMeasurement_Running_Start,
        GyroskopMeasurement_Running_Stop,
        UseCase_TiltCalibration_Start,
        UseCase_TiltCalibration_Stop,
        OnClickReferenceCalibration,
        ChangeWidth_LeftScrollableControl,
        ShowSymbolOnVideoCounterChanged,
        HideSymbolOnVideoCounterChanged,
        ApplicationMenusDisableLicense,
        ApplicationMenusEnableLicense,
        AfterInitializeView,
        HardwareConstructionIdentifierChanged,
        HardwareConstructionTypeChanged,
        HardwareIsRunning,
        MultiEditGisobject_Start,
        MultiEditGisobject_Stop,
        MultiEditInspection_Start,
        MultiEditInspection_Stop,
        MultiEditCleaning_Start,
        MultiEditCleaning_Stop,
        MultiEditSave,
        SingleSelectionMode,
        MultiSelectionMode,
        MultiEditBeforeSave,
        CannotAcquireLock,
        MainApplicationClosing,
        /// <summary>
        /// ShutDown can be answered with ShutDownRefused or ShutDownRetract.
        /// </summary>
        ShutDown,
        ShutDownRefused,
        ShutDownRetract,
        OnScrollablePagesLoadState,
        OnScrollablePagesCloseState,
        ClickLivevideoToNormalScreen,
        ClickLivevideoToFullScreen,
        ClickShowEdeControlInFullScreenModus,
        ClickHideEdeControlInFullScreenModus,
        NeedLeadtoolsFilterForNanoGator,
        UnitSystemChanged,
        WorkTimeChanged,
        ConnectionpointDeletionPossible,
        ConnectionpointDeletionImpossible,
        GisObjectComponentAdded,
        GisObjectComponentDeleted,
        ConnectionpointAddPossible,
        ConnectionpointAddImpossible,
        /// <summary>
        /// The WSM members report the steps of the web service order exchange, from upload and
        /// import through to token handling.
        /// </summary>
        WSMFileFound,
        WSMFileUploaded,
        WSMOrderAdded,
        WSMOrderUploaded,
        WSMOrderImportAborted,
        WSMOrderImported,
        WSMOrderRequestDownload,
        WSMOrderImportComplete,
        WSMOrderDeleted,
        WSMOrderAnalysed,
        WSMOrderFileNotFound,
        WSMTokenRequest,
        WSMControlsVisibilityChanged,
        WSMOrderImportError,
        WSMUseCaseWebServiceImportError,
        WSMIWSMStatusChanged,
        WSMTokenChanged,
        WSMTokenValid,
        AIControlRemoteRequest,
        OnClickAiControlStartStop,
        PressureMeasurement_MeasurementStart,
        PressureMeasurement_MeasurementStop,
        HydrostaticUseChanged
    }
}
