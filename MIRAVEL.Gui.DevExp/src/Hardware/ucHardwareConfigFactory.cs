/*
 * Creates one hardware configuration view and one detail container when constructed, and returns
 * those same instances from its two properties on every call.
 */
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Hardware {
    /// <summary>
    /// DevExpress Hardware User Control Factory
    /// </summary>
    public class ucHardwareConfigFactory : IViHardwareConfigFactory {
        private readonly IViHardwareConfig m_View;
        private readonly IScrollablePage m_HardwareDetailContainer;

        #region Constructor

        public ucHardwareConfigFactory() {
            // Both controls are built here and never replaced, since the fields are readonly.
            m_View = new ucHardwareConfig();
            m_HardwareDetailContainer = new ucHardwareDetailContainer();
        }

        #endregion
        #region Properties

        public IViHardwareConfig View {
            get { return m_View; }
        }

        public IScrollablePage HardwareDetailContainer {
            get { return m_HardwareDetailContainer; }
        }

        #endregion
    }
}
