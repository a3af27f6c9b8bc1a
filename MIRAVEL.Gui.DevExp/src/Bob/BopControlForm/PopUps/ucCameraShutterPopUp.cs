/*
 * A touch popup with two buttons that step the camera shutter. Each handler calls SetShutterPlus
 * or SetShutterMinus on ViewModelBobCamera and does nothing while it is null. Assigning
 * PopUpMenuPanelManagingControl stores the manager and passes it to both buttons.
 */
using System;
using System.Windows.Forms;

using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    public partial class ucCameraShutterPopUp: TouchpanelPopUpBase, IViCameraShutter
    {
        /// <summary>
        /// Left null until the owner sets it; both handlers check it on every event.
        /// </summary>
        public IVmBobCamera ViewModelBobCamera { get; set; }

        #region private members
        private IPopUpMenuPanelManager m_PopUpManager;
        #endregion private members

        #region ctor
        public ucCameraShutterPopUp()
        {
            InitializeComponent();
        }
        #endregion ctor

        #region public properties
        public override IPopUpMenuPanelManager PopUpMenuPanelManagingControl
        {
            get
            {
                return m_PopUpManager;
            }
            set
            {
                // Stored for the getter and pushed to both buttons so they share the one manager.
                m_PopUpManager = value;
                this.cameraButtonShutterPlus.PopUpMenuPanelManager = value;
                this.cameraButtonShutterMinus.PopUpMenuPanelManager = value;
            }
        }
        #endregion public properties

        #region event handlers

        #region cameraButtonShutterPlus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        /// <summary>
        /// One camera call per raised event; the designer enables RepeatOnFingerDownOrMouseClick on
        /// both shutter buttons.
        /// </summary>
        private void cameraButtonShutterPlus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            if (ViewModelBobCamera != null)
                ViewModelBobCamera.SetShutterPlus();
        }
        #endregion cameraButtonShutterPlus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)

        #region cameraButtonShutterMinus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        private void cameraButtonShutterMinus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            if (ViewModelBobCamera != null)
                ViewModelBobCamera.SetShutterMinus();
        }
        #endregion cameraButtonShutterMinus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        #endregion event handlers
   }
}
