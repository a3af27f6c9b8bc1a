/*
 * Callback signature that receives the new EServerStatusAi value.
 */
namespace MIRAVEL.Service.Interface.GrpcAutoCam
{
    public delegate void DelegateOnAiServerStatusChanged(EServerStatusAi aServerStatusAi);
}
