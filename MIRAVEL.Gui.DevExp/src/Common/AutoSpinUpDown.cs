/*
 * Repeats an increment or decrement action while a button or key is held. The first press runs the
 * action at once, then a WinForms timer keeps running it and speeds up. Mouse down or Space on
 * either button, and Up or Down on any control passed to AddControlForCursorUpDown, all go through
 * StartAutoSpin. StartAutoSpin stores the action that the tick handler runs, and the matching
 * mouse up or any key up stops the timer. StartAutoSpin calls the action directly, so both actions
 * must be non-null.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Common
{
    public class AutoSpinUpDown
    {
        /// <summary>
        /// One timer serves all buttons and controls, so only one action spins at a time; a new
        /// press replaces the previous action.
        /// </summary>
        private Timer m_SpinUpDownTimer;
        private Action m_CurrentSpinAction;
        private readonly Action m_IncrementAction;
        private readonly Action m_DecrementAction;
        public AutoSpinUpDown(SimpleButton aIncrementButton, SimpleButton aDecrementButton, Action aIncrementAction, Action aDecrementAction)
        {
            InitTimer();
            m_IncrementAction = aIncrementAction;
            m_DecrementAction = aDecrementAction;
            InitIncrementButton(aIncrementButton);
            InitDecrementButton(aDecrementButton);
        }
        private void InitDecrementButton(SimpleButton aDecrementButton)
        {
            aDecrementButton.MouseDown += DecrementButton_MouseDown;
            aDecrementButton.MouseUp += DecrementButton_MouseUp;
            aDecrementButton.KeyDown += DecrementButton_KeyDown;
            aDecrementButton.KeyUp += DecrementButton_KeyUp;
        }
        private void InitIncrementButton(SimpleButton aIncrementButton)
        {
            aIncrementButton.MouseDown += IncrementButton_MouseDown;
            aIncrementButton.MouseUp += IncrementButton_MouseUp;
            aIncrementButton.KeyDown += IncrementButton_KeyDown;
            aIncrementButton.KeyUp += IncrementButton_KeyUp;
        }
        public void InitTimer()
        {
            m_SpinUpDownTimer = new System.Windows.Forms.Timer();
            m_SpinUpDownTimer.Interval = 250;
            m_SpinUpDownTimer.Tick += SpinUpDownTimer_Tick;
        }

        private void SpinUpDownTimer_Tick(object aSender, EventArgs aE)
        {
            m_CurrentSpinAction?.Invoke();
            // The interval starts at 250 ms and drops by 10 ms per tick while above 50, so after
            // 20 ticks (250 - 20 × 10 = 50) it stays at 50 ms.
            if (m_SpinUpDownTimer.Interval > 50)
            {
                m_SpinUpDownTimer.Interval -= 10;
            }
        }

        private void StartAutoSpin(Action aCurrentSpinAction)
        {
            // Ausführung der jeweiligen Aktion direkt beim ersten klick durchführen
            // Erst bei gedrückt halten Timer außführen
            aCurrentSpinAction();
            // The interval is reset on each press, so every hold starts at the slow rate rather
            // than at the speed the last hold reached.
            m_SpinUpDownTimer.Interval = 250;
            m_CurrentSpinAction = aCurrentSpinAction;
            m_SpinUpDownTimer.Start();
        }

        private void StopIncrementDecrement()
        {
            // Only the timer stops; m_CurrentSpinAction keeps the last action, which has no effect
            // until the next press replaces it and restarts the timer.
            m_SpinUpDownTimer.Stop();
        }

        /// <summary>
        /// Up and Down keys on the given control drive the same actions; other keys are ignored on
        /// key down, but any key up stops spinning.
        /// </summary>
        public void AddControlForCursorUpDown(Control aAdditionalControl)
        {
           aAdditionalControl.KeyDown += AdditionalControl_KeyDown; 
           aAdditionalControl.KeyUp += AdditionalControl_KeyUp; 
        }

        private void AdditionalControl_KeyDown(object aSender, KeyEventArgs aE)
        {
            if (aE.KeyCode == Keys.Up)
            {
                StartAutoSpin(m_IncrementAction);
            }
            else if (aE.KeyCode == Keys.Down)
            {
                StartAutoSpin(m_DecrementAction);
            }
        }

        private void AdditionalControl_KeyUp(object aSender, KeyEventArgs aE)
        {
            StopIncrementDecrement();
        }

        private void DecrementButton_KeyDown(object aSender, KeyEventArgs aE)
        {
            // Only Space starts spinning from the keyboard on a button; other keys do nothing on
            // key down.
            if (aE.KeyCode == Keys.Space)
            {
                StartAutoSpin(m_DecrementAction);
            }
        }

        private void DecrementButton_KeyUp(object aSender, KeyEventArgs aE)
        {
            StopIncrementDecrement();
        }

        private void IncrementButton_KeyUp(object aSender, KeyEventArgs aE)
        {
            StopIncrementDecrement();
        }

        private void IncrementButton_KeyDown(object aSender, KeyEventArgs aE)
        {
            if (aE.KeyCode == Keys.Space)
            {
                StartAutoSpin(m_IncrementAction);
            }
        }

        private void DecrementButton_MouseUp(object aSender, MouseEventArgs aE)
        {
            StopIncrementDecrement();
        }

        private void DecrementButton_MouseDown(object aSender, MouseEventArgs aE)
        {
            StartAutoSpin(m_DecrementAction);
        }

        private void IncrementButton_MouseUp(object aSender, MouseEventArgs aE)
        {
            StopIncrementDecrement();
        }

        private void IncrementButton_MouseDown(object aSender, MouseEventArgs aE)
        {
            StartAutoSpin(m_IncrementAction);
        }
    }
}
