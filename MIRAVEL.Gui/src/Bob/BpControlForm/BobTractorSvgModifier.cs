/*
 * Shows or hides the two LISY tractor elements in the tractor image, based on LISY mode and the
 * LISY drive direction from the service system data. That data is resolved from the container when
 * a device is first set and dropped when the device becomes null. While subscribed, a
 * drive-direction change triggers a refresh of the image through the base view model.
 * ModifySvgImage then re-applies the visibility rules.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
    public class BobTractorSvgModifier : BobSvgModifierBase
    {
        private IServiceSystemData m_ServiceSystemData;

        /// <summary>
        /// Does nothing until both the document and the service data exist. The mirrored flag is
        /// not used.
        /// </summary>
        public override void ModifySvgImage(ISvgDocumentWrapper aSvgDocument, bool aIsMirrored)
        {
            if (aSvgDocument != null && m_ServiceSystemData != null)
            {
                bool lisyMode = m_ServiceSystemData.LISYMode;
                // At most one of the two elements is shown. Both are hidden outside LISY mode or
                // when the direction is neither Forward nor Backward.
                aSvgDocument.SetVisibility(ESvgId.None, "LisyTractorUpstream", lisyMode && m_ServiceSystemData.DriveDirectionLisyTraktor == EInspectionDirection.Forward);
                aSvgDocument.SetVisibility(ESvgId.None, "LisyTractorDownstream", lisyMode && m_ServiceSystemData.DriveDirectionLisyTraktor == EInspectionDirection.Backward);
            }
        }

        /// <summary>
        /// Resolves the service data only once, on the first non-null device. A later device keeps
        /// the same instance.
        /// </summary>
        protected override void AfterSetDevice(IBop aDevice)
        {
            base.AfterSetDevice(aDevice);
            if (aDevice == null)
            {
                m_ServiceSystemData = null;
            }
            else if (m_ServiceSystemData == null)
            {
                m_ServiceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");
            }
        }

        protected override void RegisterCustomEvents()
        {
            // Subscribes only if the service data is already resolved. If it is null at this
            // point, no handler is attached and direction changes cause no refresh.
            if (m_ServiceSystemData != null)
            {
                m_ServiceSystemData.OnSystemDataChanged += M_ServiceSystemData_OnSystemDataChanged;
            }
            base.RegisterCustomEvents();
        }

        protected override void UnregisterCustomEvents()
        {
            if (m_ServiceSystemData != null)
            {
                m_ServiceSystemData.OnSystemDataChanged -= M_ServiceSystemData_OnSystemDataChanged;
            }
            base.UnregisterCustomEvents();
        }

        private void M_ServiceSystemData_OnSystemDataChanged(object aSender, ESystemData aDataType)
        {
            // Other change types are ignored, so they do not trigger a redraw from this handler.
            if (aDataType == ESystemData.DriveDirectionLisyTractor)
            {
                base.VmBobSvg?.RefreshSvgImage();
            }
        }
    }
}
