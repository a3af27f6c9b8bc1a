/*
 * External winch control module with one request-internal-control click handler.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobExternalWinchControl : IVmBobBase
    {
        new IViBobExternalWinchControl View { get; set; }

        void OnRequestInternalControlButtonClicked();
    }
}
