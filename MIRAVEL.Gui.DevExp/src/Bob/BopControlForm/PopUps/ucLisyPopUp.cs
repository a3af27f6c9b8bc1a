/*
 * Builds a touch-panel pop-up with one image button in a vertically stacked container. A click on
 * the button is passed to the view model if one is attached. The button's on state is read and
 * written through ForceLateralGuideDownButtonActive. The pop-up's height follows the container
 * each time it is prepared or an update batch ends.
 */
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    /// <summary>
    /// Pop-up of the Lisy lateral guide: one button that forces the lateral guide down. A click
    /// goes to the view model, which toggles the force and sets the button state back.
    /// </summary>
    public class ucLisyPopUp : TouchpanelPopUpBase, IViBobLisyLateralGuide
    {
        private readonly CameraButtonContainer cameraButtonContainer1 = new CameraButtonContainer { VerticalAlignment = true, Dock = System.Windows.Forms.DockStyle.Fill };
        private readonly CameraButton cameraButtonForceLateralGuideDown = new CameraButton { ButtonImage = resBopControl.LisyTractorDirectionDown, ButtonOrder = 10 };

        public ucLisyPopUp()
        {
            cameraButtonContainer1.Controls.Add(cameraButtonForceLateralGuideDown);
            Controls.Add(cameraButtonContainer1);
            Name = "ucLisyPopUp";
            // Because of the null-conditional call, a click does nothing while no view model is
            // assigned.
            cameraButtonForceLateralGuideDown.OnFingerDownOrMouseClick += (aSender, aEventArgs) => ViewModelLisyLateralGuide?.ForceLateralGuideDown();
        }

        protected override void RecalculateControlDimensions()
        {
            cameraButtonContainer1.CalculatePanelWidth();
            // The container width is calculated first, then the pop-up takes the container height
            // plus a 3-pixel margin, and only then does the base class recalculate.
            this.Height = cameraButtonContainer1.Height + 3;
            base.RecalculateControlDimensions();
        }

        public override void PreparePopUp()
        {
            base.PreparePopUp();
            RecalculateControlDimensions();
        }

        public IVmBobLisyLateralGuide ViewModelLisyLateralGuide { get; set; }

        public bool ForceLateralGuideDownButtonActive
        {
            get { return cameraButtonForceLateralGuideDown.On; }
            set { cameraButtonForceLateralGuideDown.On = value; }
        }

        public bool PanelVisible { get; set; }

        /// <summary>
        /// BeginUpdate does nothing, so sizing happens only at EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
            RecalculateControlDimensions();
        }
    }
}
