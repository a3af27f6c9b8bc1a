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
    public abstract class TransceiverBase<T1, T2> : ITransceiverBase<T1, T2>
        where T1 : class
        where T2 : class
    {
        #region Properties, Indexers

        /// <summary>
        ///     Gets a value indicating whether all controls are registered
        /// </summary>
        public bool ControlsRegistered => m_Control1 != null && m_Control2 != null;

        #endregion

        #region fields

        protected T1 m_Control1;
        protected T2 m_Control2;
        #endregion

        #region Public methods

        /// <summary>
        /// Registers a control in the transceiver
        /// </summary>
        /// <param name="aControl">Control to be registered</param>
        public virtual void RegisterControl(T1 aControl)
        {
            // This check has an empty body, so registering again replaces the earlier control
            // without any error.
            CheckControlNotAlreadyRegistered(m_Control1, aControl);

            m_Control1 = aControl;
        }

        /// <summary>
        /// Registers a control in the transceiver
        /// </summary>
        /// <param name="aControl">Control to be registered</param>
        public virtual void RegisterControl(T2 aControl)
        {
            CheckControlNotAlreadyRegistered(m_Control2, aControl);

            m_Control2 = aControl;
        }

        /// <summary>
        /// Checks if a control is already registered by comparing to the member functions
        /// </summary>
        /// <param name="aClassMemberControl">ClassMemberControl to check against</param>
        /// <param name="aControlToRegister">Control to register</param>
        private void CheckControlNotAlreadyRegistered(object aClassMemberControl, object aControlToRegister)
        {
        }

        /// <summary>
        /// Unregisters a control from the transceiver
        /// </summary>
        /// <param name="aControl">Control to be removed</param>
        /// <returns>true if it was successful, false if it was not successful</returns>
        public virtual bool UnregisterControl(T1 aControl)
        {
            // Only the control currently held is removed; a null or different control leaves the
            // field as it is.
            if (aControl != null && aControl.Equals(m_Control1))
            {
                m_Control1 = null;
            }
            // Returns true whenever slot 1 is empty afterwards, including when it was already
            // empty before the call.
            return m_Control1 == null;
        }

        /// <summary>
        /// Unregisters a control from the transceiver
        /// </summary>
        /// <param name="aControl">Control to be removed</param>
        /// <returns>true if it was successful, false if it was not successful</returns>
        public virtual bool UnregisterControl(T2 aControl)
        {
            // Same rule as for control 1: only the registered instance is cleared.
            if (aControl != null && aControl.Equals(m_Control2))
            {
                m_Control2 = null;
            }
            // True when slot 2 is empty afterwards, whether or not aControl was the one
            // registered.
            return m_Control2 == null;
        }

        #endregion

        #region Protected helper methods

        /// <summary>
        /// Action is executed when control 1 is valid
        /// </summary>
        /// <param name="aAction">Action to execute on control</param>
        protected virtual void ActOnControl(Action<T1> aAction)
        {
            // Does nothing if control 1 is not registered or the action is null, so callers need
            // no null checks.
            if (m_Control1 != null && aAction != null)
            {
                aAction(m_Control1);
            }
        }

        /// <summary>
        /// Action is executed when control 2 is valid
        /// </summary>
        /// <param name="aAction">Action to execute on control</param>
        protected virtual void ActOnControl(Action<T2> aAction)
        {
            // Does nothing if control 2 is not registered or the action is null.
            if (m_Control2 != null && aAction != null)
            {
                aAction(m_Control2);
            }
        }

        /// <summary>
        /// Action is executed when control 1 is valid
        /// </summary>
        /// <typeparam name="TRes">Generic type argument for the return value of the action</typeparam>
        /// <param name="aFunc">Function to call when target control is valid</param>
        /// <returns>Returns default(TRes), when target control is not valid. Function result is returned otherwise.</returns>
        protected TRes ActOnControl<TRes>(Func<T1, TRes> aFunc)
        {
            // Returns default(TRes) instead of throwing when control 1 is not registered or aFunc
            // is null.
            if (m_Control1 != null && aFunc != null)
            {
                return aFunc(m_Control1);
            }
            return default(TRes);
        }

        /// <summary>
        /// Action is executed when control 2 is valid
        /// </summary>
        /// <typeparam name="TRes">Generic type argument for the return value of the action</typeparam>
        /// <param name="aFunc">Function to call when target control is valid</param>
        /// <returns>Returns default(TRes), when target control is not valid. Function result is returned otherwise.</returns>
        protected TRes ActOnControl<TRes>(Func<T2, TRes> aFunc)
        {
            // Returns default(TRes) when control 2 is not registered or aFunc is null.
            if (m_Control2 != null && aFunc != null)
            {
                return aFunc(m_Control2);
            }
            return default(TRes);
        }

        #endregion
    }
}
