/*
 * Tractor chassis module that adds drive info handlers; its ToggleTempomat matches the
 * IVmBobTempomat signature, though it does not inherit that interface.
 */
using MIRAVEL.Gui.Interface.Ede;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobTractorChassis : IVmBobBase, IVmBobDriverInfoTractor
    {
        IViBobTractorChassis View { get; set; }
        void OnDriveInfoButtonClick(EDriveInfoTraktorImage aButtonImage);
        void OnTraktorLenkenClick();
        void OnBrakeLevel2Click();
        void ToggleTempomat();
    }
}
