/*
 * Touch pop-up with one auto-coupling toggle. The view model pushes the mode in through
 * IsAutomaticCouplingModeActive, and a tap asks the view model for the opposite state.
 */
using System;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    public partial class ucCouplingPopUp : TouchpanelPopUpBase, IViBobAutoCoupling
    {
        public ucCouplingPopUp()
        {
            InitializeComponent();
        }

        public IVmBobAutoCoupling ViewModel { private get; set; }

        public bool IsAutomaticCouplingModeActive
        {
            set { cameraButtonAutoMode.On = value; }
        }

        private void cameraButtonAutoMode_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            if (ViewModel != null)
            {
                // The button is not flipped here. It changes only when
                // IsAutomaticCouplingModeActive is set again.
                ViewModel.IsAutoCouplingActive = !cameraButtonAutoMode.On;
            }
        }
    }
}
