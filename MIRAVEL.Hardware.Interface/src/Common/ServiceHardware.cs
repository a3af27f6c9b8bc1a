using System.ComponentModel;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Ede.Device;

namespace MIRAVEL.Hardware.Interface.Common
{
    /// <summary>
    /// default implementation of IServiceHardware
    /// </summary>
    public abstract class ServiceHardware : IServiceHardware
    {
        #region fields

        /// <summary>
        /// Facade and model references are kept so the same handlers can be removed again in
        /// DropAllSubjects.
        /// </summary>
        private IHardwareDevices mBobFacade;
        private IHardwareDevices mEdeFacade;
        private IHardwareDeviceBase m_ModelBob;
        private IHardwareDeviceBase m_ModelEde;
        /// <summary>
        /// Guards Initialize so repeated calls neither resolve the facades again nor attach
        /// duplicate handlers.
        /// </summary>
        private bool mIsInitialized;

        /// <summary>
        /// the global device with the winches, camera head etc.
        /// </summary>
        protected MIRAVEL.Hardware.Interface.Panoramo.IPanoramoWinch m_PanoramoWinch;

        #endregion

        #region abstract methods

        /// <summary>
        /// time to Attach subjects and other Initializations, because this is an abstract class
        /// member ModelBob, ModelEde and positions are not initialized in constructor
        /// </summary>
        public abstract void Initializing();

        #endregion

        #region ModelBob / ModelEde

        /// <summary>
        /// set the ModelBob to enable Attach the subjects
        /// </summary>
        public IHardwareDeviceBase ModelBob
        {
            get
            {
                return m_ModelBob;
            }

            // Detaches the status handler from the old model before replacing it, so a swapped
            // model does not leave a handler behind.
            protected set
            {
                if (m_ModelBob != null)
                {
                    DropSubjectBob();
                }

                m_ModelBob = value;
                // Re-attaches the status handler to the new model; a null model is stored but gets
                // no handler.
                ModelBobChanged();
            }
        }

        /// <summary>
        /// set the ModelEde to enable Attach the subjects
        /// </summary>
        public IHardwareDeviceBase ModelEde
        {
            get
            {
                return m_ModelEde;
            }

            protected set
            {
                if (m_ModelEde != null)
                {
                    DropSubjectEde();
                }

                m_ModelEde = value;
                ModelEdeChanged();
            }
        }
        #endregion

        #region ISynchronized
        /// <summary>
        /// synchronized with the UI-Thread by subclass
        /// </summary>
        public abstract ISynchronizeInvoke SynchronizingObject { get; }
        #endregion

        #region OnDeviceChanged
        /// <summary>
        /// Parameterless delegate used to marshal OnDeviceChanged through BeginInvoke.
        /// </summary>
        private delegate void OnDeviceChangedDelegate();

        /// <summary>
        /// the new model is availabe
        /// </summary>
        public abstract void OnDeviceChanged();

        /// <summary>
        /// prepare initialize class and workaround by call initialize fast twice
        /// </summary>
        public void Initialize()
        {
            // Both facades are wired before Initializing runs, so subclasses may rely on ModelBob
            // and ModelEde being set there.
            if (!mIsInitialized)
            {
                // The container names "BobDriver" and "EdeDriver" select the two device drivers of
                // the same interface type.
                mBobFacade = ContainerProvider.Container.GetInstance<IHardwareDevices>("BobDriver");
                // The model is assigned before subscribing, so the status handler is attached
                // before any device-change callback can arrive.
                ModelBob = mBobFacade.Machine;
                mBobFacade.OnDeviceChanged += m_BobFacade_OnDeviceChanged;

                mEdeFacade = ContainerProvider.Container.GetInstance<IHardwareDevices>("EdeDriver");
                ModelEde = mEdeFacade.Machine;
                mEdeFacade.OnDeviceChanged += m_EdeFacade_OnDeviceChanged;

                //time to Attach subjects and other Initializations, because this is an abstract class
                //member ModelBob, ModelEde and positions are not initialized in constructor
                Initializing();
                //finished
                mIsInitialized = true;
            }
        }

        /// <summary>
        /// OnBobDeviceChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_BobFacade_OnDeviceChanged(object sender, System.EventArgs e)
        {
            // The model swap itself runs on the calling thread; only the OnDeviceChanged
            // notification is moved to the UI thread.
            ModelBob = mBobFacade.Machine;

            if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
            {
                // BeginInvoke does not wait, so this handler can return before OnDeviceChanged has
                // run.
                SynchronizingObject.BeginInvoke(new OnDeviceChangedDelegate(OnDeviceChanged), null);
                return;
            }
            // Without a synchronizing object, or when already on the UI thread, the callback runs
            // directly.
            OnDeviceChanged();
        }

        /// <summary>
        /// OnEdeDeviceChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_EdeFacade_OnDeviceChanged(object sender, System.EventArgs e)
        {
            ModelEde = mEdeFacade.Machine;

            if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
            {
                SynchronizingObject.BeginInvoke(new OnDeviceChangedDelegate(OnDeviceChanged), null);
                return;
            }
            OnDeviceChanged();
        }
        #endregion

        #region OnDeviceStatusChanged
        private delegate void OnCameraDeviceStatusChangedDelegate();

        /// <summary>
        /// synchronized with the UI-Thread by subclass
        /// the 'generic' method which will syncronize all EventHandlers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_ModelBob_OnDeviceStatusChanged(object sender, System.EventArgs e)
        {
            // Status events from the device are re-posted to the UI thread so subclass overrides
            // can touch controls.
            if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
            {
                SynchronizingObject.BeginInvoke(new OnCameraDeviceStatusChangedDelegate(OnBobStatusChanged), null);
                return;
            }
            OnBobStatusChanged();
        }

        /// <summary>
        /// synchronized with the UI-Thread by subclass
        /// the 'generic' method which will syncronize all EventHandlers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_ModelEde_OnDeviceStatusChanged(object sender, System.EventArgs e)
        {
            if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
            {
                SynchronizingObject.BeginInvoke(new OnCameraDeviceStatusChangedDelegate(OnEdeStatusChanged), null);
                return;
            }
            OnEdeStatusChanged();
        }
        #endregion

        #region Event handler AttachSubjects/DettachSubjects
        /// <summary>
        /// Callback method on the UI-Thread
        /// </summary>
        public virtual void OnBobStatusChanged()
        {
        }

        /// <summary>
        /// Callback method on the UI-Thread
        /// </summary>
        public virtual void OnEdeStatusChanged()
        {
        }

        /// <summary>
        /// Callback method on the UI-Thread
        /// </summary>
        protected virtual void ModelBobChanged()
        {
            // Overrides that add more subscriptions should call the base so the status handler
            // stays attached.
            if (ModelBob != null)
                ModelBob.OnDeviceStatusChanged += m_ModelBob_OnDeviceStatusChanged;
        }

        /// <summary>
        /// Callback method on the UI-Thread
        /// </summary>
        protected virtual void ModelEdeChanged()
        {
            if (ModelEde != null)
                ModelEde.OnDeviceStatusChanged += m_ModelEde_OnDeviceStatusChanged;
        }

        /// <summary>
        /// Callback method on the UI-Thread
        /// </summary>
        public virtual void DropSubjectBob()
        {
            if (ModelBob != null)
                ModelBob.OnDeviceStatusChanged -= m_ModelBob_OnDeviceStatusChanged;
        }

        /// <summary>
        /// Callback method on the UI-Thread
        /// </summary>
        public virtual void DropSubjectEde()
        {
            if (ModelEde != null)
                ModelEde.OnDeviceStatusChanged -= m_ModelEde_OnDeviceStatusChanged;
        }

        /// <summary>
        /// convenience method to right call the 'Drop'-method
        /// to drop all subjects and all 'handlers
        /// </summary>
        public void DropAllSubjects()
        {
            // Status handlers are dropped before facade handlers; the models themselves stay
            // assigned afterwards.
            DropSubjectBob();
            DropSubjectEde();
            // Null checks allow calling this before Initialize has run.
            if (mBobFacade != null)
            {
                mBobFacade.OnDeviceChanged -= m_BobFacade_OnDeviceChanged;
            }

            if (mEdeFacade != null)
            {
                mEdeFacade.OnDeviceChanged -= m_EdeFacade_OnDeviceChanged;
            }
        }
        #endregion
    }
}
