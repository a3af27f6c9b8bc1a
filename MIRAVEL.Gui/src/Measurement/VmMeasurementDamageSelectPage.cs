/*
 * Passes the damage page's three selections on to its controller, and does nothing when no
 * controller is set. The scroll-completion callbacks cast the controller to ICoScrollableControl.
 */
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;

namespace MIRAVEL.Gui.Measurement
{
    /// <summary>
    /// ViewModel, MeasurementDamageSelectPage.
    /// </summary>
    public class VmMeasurementDamageSelectPage : IVmMeasurementDamageSelectPage
    {
        public ICoMeasurementDamageSelectPage Controller { get; set; }

        public void OnSelectReferenceMeasurement() {
            if (Controller != null) {
                Controller.OnSelectReferenceMeasurement();
            }
        }

        public void OnSelectCamerarMeasurement() {
            if (Controller != null) {
                Controller.OnSelectCameraMeasurement();
            }
        }

        /// <summary>
        /// Needs Controller to be set and to implement ICoScrollableControl; otherwise the cast or
        /// the call throws.
        /// </summary>
        public void FinishedShowing() {
            ((ICoScrollableControl)Controller).OnScrollVisibleComplete();
        }

        public void FinishedHiding() {
            ((ICoScrollableControl)Controller).OnScrollInvisibleComplete();
        }

        public void OnSelectPerspectiveMeasurement() {
            if (Controller != null) {
                Controller.OnSelectPerspectiveMeasurement(1);
            }
        }
    }
}
