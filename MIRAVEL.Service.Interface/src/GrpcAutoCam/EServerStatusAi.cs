namespace MIRAVEL.Service.Interface.GrpcAutoCam
{
    /// <summary>
    /// Defines the status of the AI Driving Device 
    /// </summary>
    public enum EServerStatusAi
    {
        /// <summary>
        /// Starts at 1, so the default value 0 is not a defined member.
        /// </summary>
        Connected = 1,
        Running = 2,
        Paused = 3,
        Disconnected = 4,
        Error = 5,
    }
}
