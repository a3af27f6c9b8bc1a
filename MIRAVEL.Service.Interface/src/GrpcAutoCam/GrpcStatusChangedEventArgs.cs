/*
 * Callback that receives the new EChannelState of the gRPC channel.
 */
namespace MIRAVEL.Service.Interface.GrpcAutoCam
{
    public delegate void GrpcStatusChangedEvent(EChannelState aChannelState);
}
