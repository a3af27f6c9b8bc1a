/*
 * Callback that receives the new EAutoCamStatus and an error message.
 */
namespace MIRAVEL.Service.Interface.GrpcAutoCam
{
    public delegate void DelegateOnAutoCamStatusChanged(EAutoCamStatus aAutoCamStatus, string aErrorMessage);
}
