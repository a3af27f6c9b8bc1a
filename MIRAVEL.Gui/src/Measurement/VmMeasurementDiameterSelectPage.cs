/*
 * Forwards the page's lift and laser measurement choices to Controller, doing nothing while no
 * controller is set, and reports scroll-in and scroll-out completion to the same controller as an
 * ICoScrollableControl.
 */
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Measurement
{
    public class VmMeasurementDiameterSelectPage : IVmMeasurementDiameterSelectPage
    {
        #region IVmMeasurementDiameterSelectPage member
        /// <summary>
        /// described in IVmMeasurementDiameterSelectPage
        /// </summary>
        public ICoMeasurementDiameterSelectPage Controller { get; set; }
        /// <summary>
        /// described in IVmMeasurementDiameterSelectPage
        /// </summary>
        public void OnSelectLiftMeasurement()
        {
            Controller?.OnSelectLiftMeasurement();
        }

        /// <summary>
        /// described in IVmMeasurementDiameterSelectPage
        /// </summary>
        public void OnSelectLaserMeasurement()
        {
            Controller?.OnSelectLaserMeasurement();
        }
        #endregion

        #region IVmScrollable implementation

        /// <summary>
        /// Unlike the selection handlers, this has no null check: Controller must be set and must
        /// implement ICoScrollableControl, or the cast or the call throws.
        /// </summary>
        public void FinishedShowing()
        {
            ((ICoScrollableControl)Controller).OnScrollVisibleComplete();
        }

        public void FinishedHiding()
        {
            ((ICoScrollableControl)Controller).OnScrollInvisibleComplete();
        }
        #endregion
    }
}
