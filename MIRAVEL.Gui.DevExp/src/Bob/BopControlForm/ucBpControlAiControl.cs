/*
 * A user control that shows a start/stop button for an AI control feature and a picture of the
 * current AI status. Button clicks go to the view model's StartStopAiControl, and the view model
 * pushes state back through SetAiControlButtonIcon, SetAiStatus, StartStopButtonEnabled and the
 * visibility members. Only the two status setters move themselves onto the UI thread; the other
 * members touch controls directly. EndUpdate resizes the control to fit its inner panel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Service.Interface.GrpcAutoCam;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public partial class ucBpControlAiControl : MIRAVEL.Gui.DevExp.Common.HandledViewBase, IViBobAiControl
    {
        #region IViBobAiControl Member

        /// <summary>
        /// The click handler calls into this without a null check, so it has to be assigned before
        /// the button can be pressed.
        /// </summary>
        public IVmBobAiControl ViewModelAiControl { get; set; }

        public bool StartStopButtonEnabled
        {
            get { return cameraButtonAiControlStartStop.Button.Enabled; }
            set { cameraButtonAiControlStartStop.Button.Enabled = value; }
        }

        /// <summary>
        /// Called off the UI thread, it posts itself with BeginInvoke and returns at once, so the
        /// change shows later; on the UI thread the button is On only for EAutoCamStatus.Running
        /// and off for every other status.
        /// </summary>
        public void SetAiControlButtonIcon(EAutoCamStatus aAiControlStatus)
        {
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)(() => { SetAiControlButtonIcon(aAiControlStatus); }));
            }
            else
            {
                cameraButtonAiControlStartStop.On = aAiControlStatus == EAutoCamStatus.Running;
            }
        }

        public bool AiControlButtonVisible
        {
            get
            {
                return cameraButtonAiControlStartStop.Visible;
            }
            set
            {
                cameraButtonAiControlStartStop.Visible = value;
            }
        }

        /// <summary>
        /// Uses the same BeginInvoke re-posting as SetAiControlButtonIcon. Any status not listed
        /// falls back to the idle image, the same as Idle.
        /// </summary>
        public void SetAiStatus(EStatusAi aStatusAi)
        {
            if (InvokeRequired)
            {
               BeginInvoke((MethodInvoker)(() => { SetAiStatus(aStatusAi); })); 
            }
            else
            {
                switch (aStatusAi)
                {
                    case EStatusAi.Idle:
                        pictureBox1.Image = resBopControl.aiIdleTractor;
                        break;
                    case EStatusAi.AiDriving:
                        pictureBox1.Image = resBopControl.DriveTractor;
                        break;
                    case EStatusAi.AiCleaning:
                        pictureBox1.Image = resBopControl.InspectTractor;
                        break;
                    case EStatusAi.AiFinished:
                        pictureBox1.Image = resBopControl.aiFinishedTractor;
                        break;
                    case EStatusAi.ManualCleaning:
                        pictureBox1.Image = resBopControl.ReturnTractor;
                        break;
                    case EStatusAi.AiError:
                        pictureBox1.Image = resBopControl.aiErrorTractor;
                        break;
                    default:
                        pictureBox1.Image = resBopControl.aiIdleTractor;
                        break;
                }
            }

        }


        /// <summary>
        /// Has no InvokeRequired check, so callers must already be on the UI thread; it hides or
        /// shows the whole control and the picture together.
        /// </summary>
        public void SetAiControlPanelVisible(bool aIsCameraAiCompatible)
        {
            Visible = aIsCameraAiCompatible;
            pictureBox1.Visible = aIsCameraAiCompatible;
        }
        #endregion

        public ucBpControlAiControl()
        {
            InitializeComponent();
            cameraButtonAiControlStartStop.ColorButtonOn = System.Drawing.Color.Khaki;
            // The button starts hidden and appears only once a caller sets AiControlButtonVisible
            // to true.
            AiControlButtonVisible = false;
        }

        
        /// <summary>
        /// Passes no target state; the view model decides whether to start or stop.
        /// </summary>
        private void cameraButtonAiControlStartStop_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            ViewModelAiControl.StartStopAiControl();
        }
        #region IBob Member

        /// <summary>
        /// Returns the control itself so callers can use its Invoke or BeginInvoke to reach the UI
        /// thread.
        /// </summary>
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

        /// <summary>
        /// BeginUpdate does nothing, so all layout work happens here: the container width is
        /// recalculated first, then this control takes panelControl2's height so the outer control
        /// fits the inner layout.
        /// </summary>
        public void EndUpdate()
        {
            cameraButtonContainer1.CalculatePanelWidth();
            Height = panelControl2.Height;
        }

        #endregion

    }
}
