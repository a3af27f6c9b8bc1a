/*
 * View model for a LiSy smart panel that chooses which LiSy view model drives the panel's view,
 * based on which device is initialised. It starts with an IVmEdeLisy from the container. On each
 * system-data status change it switches to an IVmBobLisy when the Bop device is initialised, or to
 * an IVmEdeLisy when only the Ede device is, deinitialising the outgoing model. Whenever a view is
 * assigned or the active model changes, view and model are linked both ways and the view is
 * refreshed.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Common;
using System;
using System.Drawing;

namespace MIRAVEL.Gui.Ede
{
    /// <summary>
    /// View Model for the smart panel of the LiSy.
    /// </summary>
    public class VmLisyEdeSmartPanel : IVmLisyEdeSmartPanel
    {
        /// <summary>
        /// View (MVVM).
        /// </summary>
        private Interface.Bob.IViLisy m_View;
        /// <summary>
        /// View Model for LiSy (MVVM).
        /// </summary>
        protected IVmLisy m_ViewModelLisy;

        #region Constructor

        private readonly IServiceSystemData m_ServiceSystemData;
        /// <summary>
        /// Default contructor
        /// </summary>
        public VmLisyEdeSmartPanel()
        {
            // Assigned to the field directly, bypassing the property, so no Deinitialize runs for
            // this first model.
            m_ViewModelLisy = ContainerProvider.Container.GetInstance<IVmEdeLisy>();

            m_ServiceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");
            if (m_ServiceSystemData != null)
            {
                m_ServiceSystemData.OnStatusChanged += M_ServiceSystemData_OnStatusChanged;
            }
        }

        #endregion

        #region IVmEdeSmartPanelLisy Member

        /// <summary>
        /// Connect View (MVVM).
        /// </summary>
        public Interface.Bob.IViLisy View
        {
            get
            {
                return m_View;
            }

            set
            {
                m_View = value;
                // Connect View with View Model!
                ConnectViewWithViewModel();
            }
        }

        #endregion

        #region Helper

        /// <summary>
        /// Get/Set View Model for LiSy (MVVM).
        /// </summary>
        private IVmLisy ViewModelLisy
        {
            get
            {
                return m_ViewModelLisy;
            }

            set
            {
                // Deinitialice before switching
                if (m_ViewModelLisy != null)
                {
                    // The outgoing model is deinitialised before the field is replaced.
                    m_ViewModelLisy.Deinitialize();
                }
                m_ViewModelLisy = value;

            }
        }

        private void M_ServiceSystemData_OnStatusChanged(object aSender, EventArgs aEventArgs)
        {
            // The old reference is kept so the view is rebound only when the active model actually
            // changes, not on every status event.
            IVmLisy v_loViewModelLisyOld = ViewModelLisy;
            // The Bop device takes precedence: if both devices are initialised, the Bob model is
            // used.
            if ((m_ServiceSystemData.BopDevice != null) && (m_ServiceSystemData.BopDevice.DeviceStatus == EDeviceStatus.Initialised))
            {
                // An existing Bob model is reused, and only its Device is refreshed.
                IVmBobLisy v_ViewModelBobLisy = this.m_ViewModelLisy as IVmBobLisy;
                if (v_ViewModelBobLisy == null)
                {
                    v_ViewModelBobLisy = ContainerProvider.Container.GetInstance<IVmBobLisy>();
                    ViewModelLisy = v_ViewModelBobLisy;
                }

                v_ViewModelBobLisy.Device = m_ServiceSystemData.BopDevice;
            }
            else if ((m_ServiceSystemData.EdeDevice != null) && (m_ServiceSystemData.EdeDevice.DeviceStatus == EDeviceStatus.Initialised) && !(this.m_ViewModelLisy is IVmEdeLisy))
            {
                // A new Ede model is created only when the current one is not already an
                // IVmEdeLisy. If neither device is initialised, the current model is kept.
                ViewModelLisy = ContainerProvider.Container.GetInstance<IVmEdeLisy>();
            }

            // SetLisyMode runs on every status event, whether or not the model changed.
            ViewModelLisy?.SetLisyMode();

            if (v_loViewModelLisyOld != ViewModelLisy)
            {
                // Connect View with View Model (MVVM)!
                ConnectViewWithViewModel();
            }
        }

        #endregion

        #region Helper

        /// <summary>
        /// Connect View (MVVM).
        /// </summary>
        private void ConnectViewWithViewModel()
        {
            if (ViewModelLisy != null)
            {
                // Links both directions. Either side may still be null until both the view and a
                // model exist.
                ViewModelLisy.ViewLisy = View;
            }
            if (View != null)
            {
                View.ViewModelLisy = m_ViewModelLisy;
            }

            // Update View
            ViewModelLisy?.UpdateView();
        }

        #endregion


        #region IVmEdeSmartPanelLisy-Member

        public void SetDistanceLisy()
        {
            // The offset and anchor are passed unchanged to the active model. Nothing happens when
            // no model is set.
            ViewModelLisy?.ShowSetDistanceDialog(new Point(-270, -53), Interface.Dialogs.EDialogPositions.RightTopRightBottom);
        }

        #endregion
    }
}
