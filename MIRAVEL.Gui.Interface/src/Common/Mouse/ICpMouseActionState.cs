/*
 * Receives mouse action states; contravariance lets a receiver of base state types serve derived
 * ones.
 */
namespace MIRAVEL.Gui.Interface.Common.Mouse
{
    public interface ICpMouseActionState<in TSpecialMouseState> where TSpecialMouseState : IMouseActionState
    {
        void AddState(TSpecialMouseState aMouseActionState);
    }
}
