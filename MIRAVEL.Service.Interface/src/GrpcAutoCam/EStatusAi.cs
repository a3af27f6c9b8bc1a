namespace MIRAVEL.Service.Interface.GrpcAutoCam
{
    /// <summary>
    /// Defines the status of the AI Driving Device 
    /// </summary>
    public enum EStatusAi
    {
        /// <summary>
        /// The value returned by GetStatus is an int. Compare it with these values.
        /// </summary>
        Idle = 0,
        Drive = 1,
        Inspect = 2,
        Return = 3,
        Finished = 4,
        Error = 5,
        AiCleaning,
        AiDriving,
        AiError,
        AiFinished,
        ManualCleaning,
        NotRegistered,
        Ready
    }
}
