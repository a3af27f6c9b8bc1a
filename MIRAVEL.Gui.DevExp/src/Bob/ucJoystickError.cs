/*
 * A modal dialog shown when a joystick fails, offering a restore attempt or a cancel. ShowModal
 * keeps the reader and blocks in ShowDialog. The Restore button toggles polling: it starts a 500
 * ms timer whose ticks call TryToReconnectJoystick, and a second click stops it. On success the
 * timer is stopped, an info message is shown and the dialog closes with OK. While polling, Cancel
 * is disabled and FormClosing refuses to close.
 */
using System;
using System.Windows.Forms;
using System.Timers;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
namespace MIRAVEL.Gui.DevExp.Bob
{
    public class ucJoystickError : XtraForm, IJoystickError
    {
        /// <summary>
        /// Win32 class style that removes the window's close box; CreateParams ORs it into the
        /// class style.
        /// </summary>
        private const int CP_NOCLOSE_BUTTON = 0x200;

        private IJoystickReader m_JoystickReader = null;
        private System.Timers.Timer m_Timer = null;

        private System.ComponentModel.IContainer components;
        private SimpleButton buttonCancel;
        private SimpleButton buttonRestore;
        private LabelControl labelControl2;

        public ucJoystickError()
        {
            InitializeComponent();
        }


        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams myCp = base.CreateParams;
                myCp.ClassStyle = myCp.ClassStyle | CP_NOCLOSE_BUTTON;
                return myCp;
            }
        }

        #region IJoystickError Members

        public DialogResult ShowModal(IJoystickReader aJoystickReader, string aFriendlyName)
        {
            // Must be stored before ShowDialog, because TimerOnElapsed calls this reader on every
            // tick.
            m_JoystickReader = aJoystickReader;

            // The friendly name is inserted into the title via the format string from resources.
            this.Text = string.Format(resMessageText.Joystick_Error, aFriendlyName);

            return this.ShowDialog();
        }


        #endregion


        private void buttonRestore_Click(object sender, EventArgs e)
        {
            // A click while polling stops the timer and restores the Restore label, image and
            // Cancel button, so the button acts as its own cancel.
            if (m_Timer != null && m_Timer.Enabled)
            {
                buttonCancel.Enabled = true;
                buttonRestore.Text = resMessageText.Joystick_Restore;
                buttonRestore.Image = resImagesBob.refresh24;

                m_Timer.Stop();
            }
            else
            {
                buttonCancel.Enabled = false;
                buttonRestore.Image = resEdeConfigImages.AbgleichBusy;
                buttonRestore.Text = resMessageText.Cancel;


                // A new timer is created on each start, and polling begins only after the first
                // 500 ms interval.
                m_Timer = new System.Timers.Timer();

                m_Timer.Interval = 500;
                // Raises Elapsed on the form's UI thread, so the handler can touch controls and
                // set DialogResult directly.
                m_Timer.SynchronizingObject = this;
                m_Timer.Elapsed += this.TimerOnElapsed;

                m_Timer.Start();
            }
        }

        private void TimerOnElapsed(object aSender, ElapsedEventArgs aElapsedEventArgs)
        {
            if (m_JoystickReader.TryToReconnectJoystick())
            {
                // Stopped before the message box so no further ticks run while it is open, and so
                // FormClosing allows the close that follows.
                m_Timer.Stop();

                Interface.Dialogs.MessageDialog.Instance.ShowMessageBox(MIRAVEL.Gui.Interface.Dialogs.EDlgIcons.Info,
                    resMessageText.Joystick_Reconnent_OK,
                    resMessageText.Joystick_Status,
                    Interface.Dialogs.EMessageDialogButtons.OK);

                // Setting DialogResult on a modal form closes it, and ShowDialog in ShowModal
                // returns OK.
                DialogResult = DialogResult.OK;
            }
        }

        private void ucJoystickError_FormClosing(object sender, FormClosingEventArgs e)
        {
            //do not allow closing if reconnection attempt is running
            if (m_Timer != null && m_Timer.Enabled)
            {
                // This also blocks closes started in code, not only those made by the user.
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucJoystickError));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.buttonRestore = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // buttonRestore
            // 
            this.buttonRestore.Image = resImagesBob.refresh24;
            resources.ApplyResources(this.buttonRestore, "buttonRestore");
            this.buttonRestore.Name = "buttonRestore";
            this.buttonRestore.Click += new System.EventHandler(this.buttonRestore_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = resImagesBob.ignore24;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // ucJoystickError
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonRestore);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ucJoystickError";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ucJoystickError_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
