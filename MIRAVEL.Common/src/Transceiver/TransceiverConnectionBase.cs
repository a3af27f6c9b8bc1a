namespace MIRAVEL.Common.Transceiver
{
    using System;
    using Interface.Transceiver;

    /// <summary>
    /// Base class for all transceivers. A transceiver connects two views.
    /// Why do we have transceivers?
    /// 1) Transceivers separate views. The views can work without caring about any other UI elements.
    /// 2) Transceivers don't control the views, they just connect them.
    /// </summary>
    /// <typeparam name="T1">Type of the first control</typeparam>
    /// <typeparam name="T2">Type of the seccond control</typeparam>
    public abstract class TransceiverConnectionBase<T1, T2> : TransceiverBase<T1, T2>, ITransceiverConnectionBase<T1, T2>
        where T1 : class
        where T2 : class
    {
        #region fields

        /// <summary>
        /// Remember the controls that were registered at the last DisConnect so that ReConnect can
        /// restore them.
        /// </summary>
        protected T1 m_ControlTemp1;
        protected T2 m_ControlTemp2;
        #endregion

        /// <summary>
        /// ReConnect all views
        /// </summary>
        public void ReConnect()
        {
            // Only slots saved by DisConnect are registered again; the temporary fields are not
            // cleared, so ReConnect can be called more than once.
            if (m_ControlTemp1 != null)
            {
                RegisterControl(m_ControlTemp1);
            }
            if (m_ControlTemp2 != null)
            {
                RegisterControl(m_ControlTemp2);
            }
        }

        /// <summary>
        /// Disconnect all views
        /// </summary>
        public void DisConnect()
        {
            // Save the controls before unregistering, because unregistering sets the fields to
            // null.
            m_ControlTemp1 = m_Control1;
            m_ControlTemp2 = m_Control2;
            UnregisterControl(m_Control1);
            UnregisterControl(m_Control2);
        }


    }
}
