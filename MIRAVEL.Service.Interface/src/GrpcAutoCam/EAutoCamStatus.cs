namespace MIRAVEL.Service.Interface.GrpcAutoCam
{
    /// <summary>
    /// Defines the status of the AI Driving Device 
    /// </summary>
    public enum EAutoCamStatus
    {
        /// <summary>
        /// Values 6 to 10 are error states. Values 4 and 5 tell why driving stopped.
        /// </summary>
        Undefinied = 0,
        Started = 1,
        Paused = 2,
        Stopped = 3,
        StoppedByJoystickMove = 4,
        StoppedByAiControl = 5,
        CreateServerForAiError = 6,
        ConnectionToAiServerError = 7,
        CameraNotAiCompatibleError = 8,
        LostConnectionToAiServer = 9,
        UnkownError = 10,
        AiCommunicationError,
        Error,
        ErrorAi,
        ErrorAiCompatibleCameraMissing,
        ErrorConnectToAiServer,
        ErrorCreateServerForAi,
        PausedAIPanLimit,
        StoppedManual,
        StoppedManualControl,
        UnknownError = UnkownError,
        // the state the service reports and the panel lights is the one its view model calls Started
        Running = Started
    }
}
