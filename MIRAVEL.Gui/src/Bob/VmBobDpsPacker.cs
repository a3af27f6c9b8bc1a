/*
 * Adapts a DPS packer view to a BP2-type device by handing nearly all work to a VmDpsPackerHelper.
 * AfterSetDevice gives the helper the device's DPS data, the device as IBS10x if it is one, and
 * the current View. The refresh and event registration overrides then only forward to the helper.
 * The packer, lock-unit and satellite-packer commands and the satellite time setters likewise cast
 * the helper to the matching interface and call it, so their behaviour lives entirely in the
 * helper.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Dps;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobDpsPacker : VmBobBase<IViBobDpsPacker>, IVmBobDpsPacker
    {
        /// <summary>
        /// Created once per view model and reconfigured on every AfterSetDevice call.
        /// </summary>
        private readonly IVmDpsPackerHelper m_VmDpsPackerHelper = new VmDpsPackerHelper();

        /// <summary>
        /// DPS feature of the current device; null when the device is not a BP2 or does not
        /// implement IDpsData.
        /// </summary>
        protected IDpsData m_DpsData = null;

        protected override void AfterSetDevice(IBop aDevice)
        {
            var tBP2 = aDevice as IBP2Base;
            m_DpsData = tBP2?.GetImplemented<IDpsData>();
            // A null m_DpsData passes through this cast as null; a non-null one must implement
            // IDpsHardwarePacker.
            m_VmDpsPackerHelper.DpsData = (IDpsHardwarePacker)m_DpsData;
            // Null when the device is not an IBS10x.
            m_VmDpsPackerHelper.Bs10X = aDevice as IBS10x;
            ((IVmDpsPacker)m_VmDpsPackerHelper).View = View;
        }

        protected override void RefreshView()
        {
            m_VmDpsPackerHelper.RefreshView();
        }

        protected override void RegisterCustomEvents()
        {
            m_VmDpsPackerHelper.RegisterEvents();
        }

        protected override void UnregisterCustomEvents()
        {
            m_VmDpsPackerHelper.UnregisterEvents();
        }

        protected override void DeinitializeView()
        {
            if (View != null)
            {
                View.ViewModelDpsPacker = null;
                View = null;
            }
        }

        /// <summary>
        /// False when the device has no IDpsInfo feature; otherwise reports whether a DPS tender
        /// exists.
        /// </summary>
        public bool IsDpsPackerAvailable
        {
            get
            {
                var tBP2 = (IBP2Base)Device;
                var tDpsInfo = tBP2?.GetImplemented<IDpsInfo>();
                return tDpsInfo?.DpsTenderExists ?? false;
            }
        }

        #region IVmDpsPacker Members

        public void PackerFill()
        {
            ((IVmDpsPacker)m_VmDpsPackerHelper).PackerFill();
        }

        public void PackerHold()
        {
            ((IVmDpsPacker)m_VmDpsPackerHelper).PackerHold();
        }

        public void PackerVent()
        {
            ((IVmDpsPacker)m_VmDpsPackerHelper).PackerVent();
        }

        #endregion

        #region IVmDpsLockUnit Members

        public void SwitchLockUnitOverPressure()
        {
            ((IVmDpsLockUnit)m_VmDpsPackerHelper).SwitchLockUnitOverPressure();
        }

        public void SwitchLockUnitLowPressure()
        {
            ((IVmDpsLockUnit)m_VmDpsPackerHelper).SwitchLockUnitLowPressure();
        }

        #endregion

        #region IVmDpsSatellitePacker

        public void SatellitePackerFill()
        {
            ((IVmDpsSatellitePacker)m_VmDpsPackerHelper).SatellitePackerFill();
        }

        public void SatellitePackerHold()
        {
            ((IVmDpsSatellitePacker)m_VmDpsPackerHelper).SatellitePackerHold();
        }

        public void SatellitePackerEvacuate()
        {
            ((IVmDpsSatellitePacker)m_VmDpsPackerHelper).SatellitePackerEvacuate();
        }

        /// <summary>
        /// Write-only: the value is forwarded to the helper and nothing is stored here.
        /// </summary>
        public int TimeDurationFillSatellitePacker
        {
            set
            {
                ((IVmDpsSatellitePacker)m_VmDpsPackerHelper).TimeDurationFillSatellitePacker = value;
            }
        }

        public int TimeDurationEvacuateSatellitePacker
        {
            set
            {
                ((IVmDpsSatellitePacker)m_VmDpsPackerHelper).TimeDurationEvacuateSatellitePacker = value;
            }
        }
        #endregion
    }
}
