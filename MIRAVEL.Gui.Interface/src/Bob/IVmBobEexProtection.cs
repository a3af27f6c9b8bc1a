/*
 * Eex protection module with a write-only view plus switch-off, config and confirm click handlers.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobEexProtection : IVmBobBase
    {
        IViBobEexProtection View { set; }

        void OnClickExProtectionSwitchOff();
        void OnClickExProtectionConfig();
        void OnClickSendExConfirm();
    }
}
