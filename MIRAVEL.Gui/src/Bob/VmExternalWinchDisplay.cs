/*
 * Keeps a winch-display unit view in step with the device's IExternalWinchDisplay capability. The
 * View and Device setters each move their event subscription from the old object to the new one.
 * When the view's control handle is created, the handler reads the device's current unit. Unit
 * changes from the device are posted to the view's synchronizing object, and SetUnit passes a
 * user's choice back to the device.
 */
using System;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Bob
{
    public class VmExternalWinchDisplay : IVmExternalWinchDisplay
    {
        #region Private fields

        private IBP2Base m_Device;

        private IViExternalWinchDisplay m_View;

        #endregion



        #region Implementation of IVmExternalWinchDisplay

        public IViExternalWinchDisplay View
        {
            get => this.m_View;

            set
            {
                // Unsubscribing from the old view before replacing it stops a discarded view from
                // still triggering unit reads here.
                if (this.m_View != null)
                    this.m_View.OnControlHandleCreated -= this.M_View_OnControlHandleCreated;
                this.m_View = value;
                if (this.m_View != null)
                    this.m_View.OnControlHandleCreated += this.M_View_OnControlHandleCreated;
            }
        }

        /// <summary>
        /// If no device is set, or the device lacks the capability, the view falls back to Meters.
        /// </summary>
        void M_View_OnControlHandleCreated(object aSender, EventArgs aEventArgs)
        {
            var dev = this.Device?.GetImplemented<IExternalWinchDisplay>();
            this.View.Unit = dev != null ? dev.ExternWinchDisplayUnit : MIRAVEL.Common.Interface.EUnits.Meters;
        }


        public IBP2Base Device
        {
            get
            {
                return this.m_Device;
            }
            set
            {
                // The capability is looked up on the old device so its handler can be detached
                // before that reference is lost.
                var external = this.m_Device?.GetImplemented<IExternalWinchDisplay>();
                if (external != null)
                {
                    external.OnExternWinchDisplayUnitChanged -= this.ExternalWinchDisplay_OnExternWinchDisplayUnitChanged;
                }

                this.m_Device = value;

                external = this.m_Device?.GetImplemented<IExternalWinchDisplay>();
                if (external != null)
                {
                    external.OnExternWinchDisplayUnitChanged += this.ExternalWinchDisplay_OnExternWinchDisplayUnitChanged;
                }
            }
        }

        void ExternalWinchDisplay_OnExternWinchDisplayUnitChanged(object aSender, MIRAVEL.Common.Interface.EUnits aUnit)
        {
            // Changes that arrive before the handle exists, or with no synchronizing object, are
            // dropped. The handle-created handler later reads the current unit instead.
            if (this.View?.SynchronizingObject != null && this.View.IsHandleCreated)
            {
                MIRAVEL.Common.Tools.SynchronizeHelper.BeginInvoke(this.View.SynchronizingObject, () =>
                {
                    this.View.Unit = aUnit;
                });
            }
        }

        public void SetUnit(MIRAVEL.Common.Interface.EUnits aUnit)
        {
            // The view is not touched here; it only changes through the unit-changed handler.
            this.Device?.GetImplemented<IExternalWinchDisplay>()?.SetExternWinchDisplayUnit(aUnit);
        }
        #endregion
    }
}
