/*
 * Backs the JTSG4 second-level settings page. Initialize shows the device's LC accuracy in the
 * view, and the button handlers either forward actions to the EdeJTSG4 device or raise
 * CallConfigDetailDialog for a subscriber. EdeJTSG4 must be set before Initialize runs with a
 * view, and before any handler other than OnClickConfigSystemData, because those dereference it
 * without a null check.
 */
namespace MIRAVEL.Gui.Ede.Device.JTSG4
{
    using MIRAVEL.Common;
    using MIRAVEL.Common.Interface.Configuration;
    using MIRAVEL.Gui.Interface.Ede;
    using MIRAVEL.Gui.Interface.Ede.Device.JTSG4;
    using MIRAVEL.Hardware.Interface.Common;
    using System;
    using System.Windows;

    public class VmEdeJTSG4SecondLevelConfig : IVmEdeJTSG4SecondLevelConfig
    {



        #region IVmEdeJTSG4SecondLevelConfig Members

        public void Initialize()
        {
            SetDefaultControlValues();
        }

        /// <summary>
        /// LCAccuracy true shows Point01 and false shows Point1, the inverse of
        /// OnClickAccuracyDistance. Without a view, the device is not read.
        /// </summary>
        private void SetDefaultControlValues()
        {
            if (this.m_View != null)
            {
                this.m_View.AccuracyDistance = this.EdeJTSG4.LCAccuracy ? MIRAVEL.Hardware.Interface.Ede.EAccuracyDistance.Point01 : MIRAVEL.Hardware.Interface.Ede.EAccuracyDistance.Point1;
            }
        }

        #endregion

        #region IVmEdeJTSG4SecondLevelConfig Members

        public IViEdeConfigSecondLevelTabPage ViewTabpage
        {
            get;
            set;
        }

        #endregion

        #region IVmEdeConfigSecondLevelDialog Members

        public IServiceOSD ServiceOSD
        {
            get;
            set;
        }

        #endregion

        #region IVmEdeConfigSecondLevelDialog Members

        public IServiceSystemData ServiceSystemData
        {
            get;
            set;
        }

        #endregion

        #region IVmEdeJTSG4SecondLevelConfig Members

        private IViEdeJTSG4SecondLevelConfig m_View;

        #region IVmEdeConfigSecondLevelDialog Members

        /// <summary>
        /// Views of another type are stored as null, which makes Initialize do nothing.
        /// </summary>
        public IViEdeConfigSecondLevelDialog View
        {
            get
            {
                return this.m_View;
            }
            set
            {
                this.m_View = value as IViEdeJTSG4SecondLevelConfig;
            }
        }

        #endregion

        public MIRAVEL.Hardware.Interface.Ede.Device.JTSG4.IEdeJTSG4 EdeJTSG4 { get; set; }

        /// <summary>
        /// Point01 sets LCAccuracy to true and Point1 sets it to false; any other value leaves the
        /// device setting unchanged.
        /// </summary>
        public void OnClickAccuracyDistance(MIRAVEL.Hardware.Interface.Ede.EAccuracyDistance aAccuracyDistance)
        {
            if (aAccuracyDistance == MIRAVEL.Hardware.Interface.Ede.EAccuracyDistance.Point01)
            {
                this.EdeJTSG4.LCAccuracy = true;
            }
            else if (aAccuracyDistance == MIRAVEL.Hardware.Interface.Ede.EAccuracyDistance.Point1)
            {
                this.EdeJTSG4.LCAccuracy = false;
            }
        }

        public void OnClickConfigSystemData()
        {
            // The null check skips the call when no handler is subscribed; the sender is this view
            // model.
            if (this.CallConfigDetailDialog != null)
            {
                this.CallConfigDetailDialog(this, new EventArgs());
            }
        }


        public void OnClickClearOverlay()
        {
            this.EdeJTSG4.ClearOverlay();
        }

        public void OnClickDistanceToZero()
        {
            this.EdeJTSG4.DistanceToZero();
        }

        /// <summary>
        /// The LISY reset is sent to the device as SatDistanceToZero.
        /// </summary>
        public void OnClickLisyDistanceToZero()
        {
            this.EdeJTSG4.SatDistanceToZero();
        }
        /// <summary>
        /// Both font handlers cast the device to ISystemFunctions, which throws
        /// InvalidCastException if the device does not implement it.
        /// </summary>
        public void OnClickFontColorBlack()
        {
            ((MIRAVEL.Hardware.Interface.Ede.ISystemFunctions)this.EdeJTSG4).FontColor = MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79FontColor.Black;
        }

        public void OnClickFontColorWhite()
        {
            ((MIRAVEL.Hardware.Interface.Ede.ISystemFunctions)this.EdeJTSG4).FontColor = MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79FontColor.White;
        }

        #endregion

        #region IVmEdeConfigSecondLevelDialog Members


        public event EventHandler CallConfigDetailDialog;

        #endregion
    }
}
