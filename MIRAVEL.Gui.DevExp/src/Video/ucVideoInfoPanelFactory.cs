using MIRAVEL.Gui.Interface.Video;

namespace MIRAVEL.Gui.DevExp.Video
{
    /// <summary>
    /// Diese Klasse ist eine Factory zum Erzeugen von Views
    /// des Typs IViVideoInfoPanel
    /// </summary>
    public class ucVideoInfoPanelFactory : IViVideoInfoPanelFactory
    {
        #region IViVideoInfoPanelFactory Members

        private IViVideoInfoPanel m_View;

        /// <summary>
        /// A single view is created up front, and View returns that same instance on every call.
        /// </summary>
        public ucVideoInfoPanelFactory()
        {
            m_View = new ucVideoInfoPanel();
        }

        public IViVideoInfoPanel View
        {
            get { return m_View; }
        }

        #endregion
    }
}
