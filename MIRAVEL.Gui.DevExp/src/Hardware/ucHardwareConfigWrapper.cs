/*
 * Specializes GuiWrapper for ucHardwareConfig and adds only an empty constructor.
 */
using MIRAVEL.Gui.Common;

namespace MIRAVEL.Gui.DevExp.Hardware {
    public class ucHardwareConfigWrapper : GuiWrapper<ucHardwareConfig> {
        #region Constructor

        public ucHardwareConfigWrapper() {
        }

        #endregion
    }
}
