/*
 * Shows a single blast toggle button; a click asks the view model to switch the blast and then
 * raises OnConfirmed.
 */
using System;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public partial class ucBpControlCutterBlast : CameraUserControlBase, IViBobCutterBlast
	{
        public override event OnConfirmedEvent OnConfirmed;
        
		public ucBpControlCutterBlast()
		{
			InitializeComponent();
		}

        #region arguments for backwards-compatibility

        public System.ComponentModel.ISynchronizeInvoke SynchronizingObject { get { return (this); } }

        public bool PanelVisible
        {
            get
            {
                // Reports this control's Visible, while the setter changes only the button.
                return Visible;
            }
            set
            {
                cameraButtonBlastOn.CameraButtonVisible = value;
                cameraButtonBlastOn.Visible = value;
                // Recalculates container layout so showing or hiding the button updates panel
                // width.
                cameraButtonContainerBase.CalculatePanelWidth();
            }
        }        
        #endregion

        #region public methods
        public void BeginUpdate() { }
        /// <summary>
        /// Both are empty; no updates are batched.
        /// </summary>
        public void EndUpdate() { }
        #endregion

        #region public properties

        public IVmBobCutterBlast ViewModel { get; set; }

        public bool IsBlastOn
        {
            set { cameraButtonBlastOn.On = value; }
        }

        #endregion

        private void cameraButtonBlastOn_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // SwitchBlast takes no target state, so the view model picks it; OnConfirmed is raised
            // even when ViewModel is null.
            ViewModel?.SwitchBlast();            
            OnConfirmed?.Invoke();
        }
    }
}
