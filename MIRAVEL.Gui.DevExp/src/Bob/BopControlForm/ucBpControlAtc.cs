/*
 * A user control wrapping a single ATC toggle button that the view model drives. A click asks the
 * view model for the opposite of the button's current On state, and the view model reports the
 * result back through ATCTractor. AtcAvailable stores a flag and also shows or hides the control,
 * and CameraButtonVisible forwards to it so the button container uses the same switch.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public partial class ucBpControlAtc : MIRAVEL.Gui.DevExp.Common.HandledViewBase, IViBobAtc, ICameraButton, ICameraButtonContainerElement
    {
        #region IViBobAtc Member

        public IVmBobAtc ViewModelAtc { get; set; }

        /// <summary>
        /// Backs AtcAvailable. The getter returns the last value set, whereas Visible reads false
        /// while any parent is hidden.
        /// </summary>
        private bool m_AtcVisible = false;

        public bool ATCTractor
        {
            get
            {
                return cameraButtonAtc.On;
            }
            set
            {
                cameraButtonAtc.On = value;
            }
        }

        public bool AtcAvailable
        {
            get { return m_AtcVisible; }
            set
            {
                m_AtcVisible = value;
                Visible = value;
            }
        }

        #endregion

        public ucBpControlAtc()
        {
            InitializeComponent();

        }

        private void cameraButtonAtc_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // Clicks are ignored until ViewModelAtc is assigned. With On false the call is
            // OnClickATC(true); the button itself is not toggled here and changes only when
            // ATCTractor is set.
            ViewModelAtc?.OnClickATC(!cameraButtonAtc.On);
        }

        #region IBob Member

        public ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                return this;
            }
        }

        public bool PanelVisible
        {
            get;
            set;
        }

        #endregion

        #region ICamera Member

        public void BeginUpdate()
        {

        }

        public void EndUpdate()
        {

        }

        #endregion
        #region ICameraButton Member
        [System.ComponentModel.Category("MIRAVEL"), Description("Höhe darf nicht durch Container angepasst werden.")]
        public bool FlexibleHeight { get; set; }


        [System.ComponentModel.Category("MIRAVEL"), Description("Breite darf nicht durch Container angepasst werden.")]
        public bool FlexibleWidth { get; set; }

        public bool ExtentionKit { get; set; }
        
        public EExtentionKitBehavior ExtentionKitBehavior { get; set; }

        /// <summary>
        /// Setting this goes through AtcAvailable, so it also shows or hides the whole control.
        /// </summary>
        public bool CameraButtonVisible
        {
            get
            {
                return AtcAvailable;
            }
        set
            {
                AtcAvailable = value;
            }
        }

        public int ButtonOrder { get; set; }
       
        public bool ButtonSeperator {get; set; }
        #endregion
    }
}
