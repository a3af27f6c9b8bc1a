/*
 * Callback signature that receives the new EStatusAi value.
 */
namespace MIRAVEL.Service.Interface.GrpcAutoCam
{
    public delegate void DelegateOnAiStatusChanged(EStatusAi aStatusAi);
}
