/*
 * Shows a time in seconds and lets the minus and plus buttons step it by one, reporting each step
 * through OnTimerChanged with the new value. The handlers change only the backing field, so the
 * label shows a stepped value only once Time is assigned again.
 */
using System;
using System.ComponentModel;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps;

namespace MIRAVEL.Gui.DevExp.Bob
{
    public partial class ucTimerPopUp : TouchpanelPopUpBase
    {
        private IPopUpMenuPanelManager m_PopUpMenuPanelManagingControl;
        /// <summary>
        /// The label keeps its designer text until Time is first assigned.
        /// </summary>
        private int m_Time = 10;

        public ucTimerPopUp()
        {
            InitializeComponent();
        }

        public override IPopUpMenuPanelManager PopUpMenuPanelManagingControl
        {
            get { return m_PopUpMenuPanelManagingControl; }
            set
            {
                // Both step buttons get the same manager as the popup.
                m_PopUpMenuPanelManagingControl = value;
                this.cameraButtonTimerMinus.PopUpMenuPanelManager = value;
                this.cameraButtonTimerPlus.PopUpMenuPanelManager = value;
            }
        }

        [Category("MIRAVEL Timer"), Description("Zeit, die ablaufen soll")]
        public int Time
        {
            get { return m_Time; }
            set
            {
                m_Time = value;
                this.labelControl1.Text = string.Format(resMessageText.Seconds, value);
            }
        }

        [Category("MIRAVEL Timer"), Description("die Zeit wurde geändert")]
        public event EventHandler<int> OnTimerChanged;

        private void cameraButtonTimerMinus_OnFingerDownOrMouseClick(object aSender, EventArgs aE)
        {
            // The lower stop is exactly 1: from 2 a press gives 1 and raises the event, while at 1
            // a press changes nothing and raises nothing.
            if (m_Time == 1)
            {
                return;
            }

            m_Time--;

            if (this.OnTimerChanged != null)
            {
                this.OnTimerChanged(this, m_Time);
            }
        }
        private void cameraButtonTimerPlus_OnFingerDownOrMouseClick(object aSender, EventArgs aE)
        {
            // No upper limit is checked here.
            m_Time++;

            if (this.OnTimerChanged != null)
            {
                this.OnTimerChanged(this, m_Time);
            }
        }
    }
}
