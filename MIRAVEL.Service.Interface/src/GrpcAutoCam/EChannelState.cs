namespace MIRAVEL.Service.Interface.GrpcAutoCam
{
    /// <summary>
    /// Defines the status of the Grpc channel 
    /// </summary>
    public enum EChannelState
    {
        /// <summary>
        /// Mirrors the gRPC channel connectivity states.
        /// </summary>
        Unknown = 0,
        TransientFailure = 1,
        Ready = 2,
        Connecting = 3,
        Idle = 4,
        Shutdown = 5,
    }
}
