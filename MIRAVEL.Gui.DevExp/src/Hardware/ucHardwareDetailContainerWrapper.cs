using MIRAVEL.Gui.Common;

namespace MIRAVEL.Gui.DevExp.Hardware {
    /// <summary>
    /// Adds nothing to GuiWrapper; it only binds the wrapper to ucHardwareDetailContainer.
    /// </summary>
    public class ucHardwareDetailContainerWrapper : GuiWrapper<ucHardwareDetailContainer> {
        #region Constructor

        public ucHardwareDetailContainerWrapper() {
        }

        #endregion
    }
}
