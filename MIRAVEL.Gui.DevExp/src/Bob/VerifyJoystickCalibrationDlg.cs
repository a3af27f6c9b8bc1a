/*
 * Runs a modal joystick calibration check that an IVmVerifyJoystickCalibration view model drives
 * through the public methods. Two vertical progress bars show the up and down deflection, one
 * label shows the raw value, and another label shows an instruction or the pass/fail result.
 * Public methods that touch controls re-post themselves with BeginInvoke when called off the UI
 * thread, so updates apply later and without blocking. ShowCalibrationDialog blocks until the form
 * closes, and CloseDialog shows the result and then closes the form by timer. The FormClosed
 * handler reports the close back to the view model.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob
   {
   public class VerifyJoystickCalibrationDlg : DevExpress.XtraEditors.XtraForm, IWin32Window, IViVerifyJoystickCalibration
      {
      /// <summary>
      /// A new instance is created on each ShowCalibrationDialog call, one second later it calls
      /// Activate once, and it is not added to the components container.
      /// </summary>
      private Timer m_timerActivateDialogAfterShowingSoThatKeypressWorks;
      private System.ComponentModel.IContainer components;
      private DevExpress.XtraEditors.ProgressBarControl progressBarBack;
      private DevExpress.XtraEditors.ProgressBarControl progressBarFront;
      private DevExpress.XtraEditors.SimpleButton buttonCancel;
      private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
      private DevExpress.XtraEditors.ProgressBarControl progressBarControl4;
      private DevExpress.XtraEditors.LabelControl labelControlCalibText;
      private Timer timerCloseDialog;
      private DevExpress.XtraEditors.LabelControl labelCurrentJoystickValue;
      private DevExpress.XtraEditors.LabelControl labelControl1;
      private DevExpress.XtraEditors.PanelControl panelControl1;

      public VerifyJoystickCalibrationDlg()
         {
         InitializeComponent();
         }

      public IVmVerifyJoystickCalibration ViewModel { get; set; }

      /// <summary>
      /// Does not check InvokeRequired, so it is only reached from the UI-thread branch of
      /// SetJoystickValue.
      /// </summary>
      private void SetJoystickValueFront(int aValue)
         {
         progressBarFront.Position = aValue;
         }

      private void SetJoystickValueBack(int aValue)
         {
         // Mirrors the value against 100. For example, 30 becomes position 70. The back bar fills
         // white over a coloured background (see SetCalibrationColorBack), so the coloured
         // unfilled part tracks the value.
         progressBarBack.Position = 100 - aValue;
         }

      private void SetCalibrationColorFront(Color aColor)
         {
         if (InvokeRequired)
            {
            BeginInvoke((MethodInvoker)(() => SetCalibrationColorFront(aColor)));
            }
         else
            {
            // Setting both gradient ends to one colour gives a solid fill.
            progressBarFront.Properties.StartColor = aColor;
            progressBarFront.Properties.EndColor = aColor;
            }
         }

      private void SetCalibrationColorBack(Color aColor)
         {
         if (InvokeRequired)
            {
            BeginInvoke((MethodInvoker)(() => SetCalibrationColorBack(aColor)));
            }
         else
            {
            // Colours the background rather than the fill, because the back bar is drawn inverted.
            progressBarBack.BackColor = aColor;
            }
         }

      public void ShowCalibrationDialog()
         {
         m_timerActivateDialogAfterShowingSoThatKeypressWorks = new Timer();
         m_timerActivateDialogAfterShowingSoThatKeypressWorks.Tick += m_TimerActivateDialogAfterShowingSoThatKeypressWorks_Tick;
         m_timerActivateDialogAfterShowingSoThatKeypressWorks.Interval = 1000;
         // Started before ShowDialog, because ShowDialog blocks until the form closes and nothing
         // after it runs while the dialog is open.
         m_timerActivateDialogAfterShowingSoThatKeypressWorks.Start();
         ShowDialog();
         }

      private void m_TimerActivateDialogAfterShowingSoThatKeypressWorks_Tick(object sender, EventArgs e)
         {
         // Stopped first so the activation happens only once.
         m_timerActivateDialogAfterShowingSoThatKeypressWorks.Stop();
         Activate();
         }

      public void CloseDialog()
         {
         if (InvokeRequired)
            {
            BeginInvoke((MethodInvoker)(CloseDialog));
            }
         else
            {
            // Closing is deferred by the 500 ms timerCloseDialog interval so the pass/fail image
            // and text stay visible briefly. ViewModel must be set here, unlike in the FormClosed
            // handler, which tolerates null.
            timerCloseDialog.Enabled = true;

            if (ViewModel.IsCalibrationVerified())
               {
               ShowVerifyPassedImageAndText();
               }
            else
               {
               ShowVerifyFailedImageAndText();
               }
            }
         }

      public void SetJoystickValue(EVerifyJoystickCalibrationPosition aPosition, int aValue)
         {
         if (InvokeRequired)
            {
            BeginInvoke((MethodInvoker)(() => SetJoystickValue(aPosition, aValue)));
            }
         else
            {
            // Positions other than Up and Down are ignored.
            if (aPosition == EVerifyJoystickCalibrationPosition.Up)
               {
               SetJoystickValueFront(aValue);
               }
            else if (aPosition == EVerifyJoystickCalibrationPosition.Down)
               {
               SetJoystickValueBack(aValue);
               }
            }
         }

      public void ShowJoystickValueInLabel(int aValue)
         {
         if (InvokeRequired)
            {
            BeginInvoke((MethodInvoker)(() => ShowJoystickValueInLabel(aValue)));
            }
         else
            {
            labelCurrentJoystickValue.Text = aValue.ToString();
            }
         }

      /// <summary>
      /// Has no thread check of its own, because both targets marshal to the UI thread themselves.
      /// </summary>
      public void SetJoystickColor(EVerifyJoystickCalibrationPosition aPosition, Color aColor)
         {
         if (aPosition == EVerifyJoystickCalibrationPosition.Up)
            {
            SetCalibrationColorFront(aColor);
            }
         else if (aPosition == EVerifyJoystickCalibrationPosition.Down)
            {
            SetCalibrationColorBack(aColor);
            }
         }

      /// <summary>
      /// Runs on every close path: the timer, the Cancel button or the Escape key.
      /// </summary>
      private void ucVerifyJoystickCalibration_FormClosed(object sender, FormClosedEventArgs e)
         {
         ViewModel?.OnDialogClosed();
         }

      /// <summary>
      /// buttonCancel is also the form's CancelButton, so Escape reaches this handler too. Its
      /// DialogResult of Cancel ends the modal loop as well.
      /// </summary>
      private void buttonCancel_Click(object sender, EventArgs e)
         {
         CloseDialog();
         }

      /// <summary>
      /// Disabled before Close so the tick does not repeat while the form shuts down.
      /// </summary>
      private void timerCloseDialog_Tick(object sender, EventArgs e)
         {
         timerCloseDialog.Enabled = false;
         Close();
         }

      /// <summary>
      /// Chosen by CloseDialog from IsCalibrationVerified. It overwrites whatever instruction the
      /// label currently shows.
      /// </summary>
      private void ShowVerifyPassedImageAndText()
         {
         if (InvokeRequired)
            {
            BeginInvoke((MethodInvoker)ShowVerifyPassedImageAndText);
            }
         else
            {
            labelControlCalibText.Appearance.Image = resImagesBob.VerifyJoystickCalibrationPass;
            labelControlCalibText.Text = resMessageText.VerifyJoystickCalibrationPass;
            }
         }

      private void ShowVerifyFailedImageAndText()
         {
         if (InvokeRequired)
            {
            BeginInvoke((MethodInvoker)ShowVerifyFailedImageAndText);
            }
         else
            {
            labelControlCalibText.Appearance.Image = resImagesBob.VerifyJoystickCalibrationFail;
            labelControlCalibText.Text = resMessageText.VerifyJoystickCalibrationFail;
            }
         }

      /// <summary>
      /// Replaces the initial combined up/down image that InitializeComponent sets.
      /// </summary>
      public void SetTextAndImageForUpCalibration()
         {
         if (InvokeRequired)
            {
            BeginInvoke((MethodInvoker)SetTextAndImageForUpCalibration);
            }
         else
            {
            labelControlCalibText.Appearance.Image = resImagesBob.VerifyJoystickCalibrationUp;
            labelControlCalibText.Text = resMessageText.VerifyJoystickCalibrationUp;
            }
         }

      public void SetTextAndImageForDownCalibration()
         {
         if (InvokeRequired)
            {
            BeginInvoke((MethodInvoker)SetTextAndImageForDownCalibration);
            }
         else
            {
            labelControlCalibText.Appearance.Image = resImagesBob.VerifyJoystickCalibrationDown;
            labelControlCalibText.Text = resMessageText.VerifyJoystickCalibrationDown;
            }
         }

      protected override void Dispose(bool disposing)
         {
         // The container owns timerCloseDialog, so disposing it also stops and releases that
         // timer.
         if (disposing && components != null)
            {
            components.Dispose();
            }
         base.Dispose(disposing);
         }

      /// <summary>
      /// Builds the controls, with sizes, positions and texts taken from resources through
      /// ApplyResources. It makes the form a fixed, topmost dialog with no taskbar entry and sets
      /// timerCloseDialog to 500 ms. The BeginInit/EndInit and Suspend/ResumeLayout pairs keep
      /// property changes from being applied one at a time.
      /// </summary>
      private void InitializeComponent()
         {
         components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerifyJoystickCalibrationDlg));
         progressBarBack = new DevExpress.XtraEditors.ProgressBarControl();
         progressBarFront = new DevExpress.XtraEditors.ProgressBarControl();
         progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
         progressBarControl4 = new DevExpress.XtraEditors.ProgressBarControl();
         labelControlCalibText = new DevExpress.XtraEditors.LabelControl();
         timerCloseDialog = new Timer(components);
         buttonCancel = new DevExpress.XtraEditors.SimpleButton();
         labelCurrentJoystickValue = new DevExpress.XtraEditors.LabelControl();
         labelControl1 = new DevExpress.XtraEditors.LabelControl();
         panelControl1 = new DevExpress.XtraEditors.PanelControl();
         ((System.ComponentModel.ISupportInitialize)progressBarBack.Properties).BeginInit();
         ((System.ComponentModel.ISupportInitialize)progressBarFront.Properties).BeginInit();
         ((System.ComponentModel.ISupportInitialize)progressBarControl1.Properties).BeginInit();
         ((System.ComponentModel.ISupportInitialize)progressBarControl4.Properties).BeginInit();
         ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
         panelControl1.SuspendLayout();
         SuspendLayout();
         // 
         // progressBarBack
         // 
         resources.ApplyResources(progressBarBack, "progressBarBack");
         progressBarBack.Name = "progressBarBack";
         progressBarBack.Properties.Appearance.BackColor = (Color)resources.GetObject("progressBarBack.Properties.Appearance.BackColor");
         progressBarBack.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
         progressBarBack.Properties.EndColor = Color.White;
         progressBarBack.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
         progressBarBack.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
         progressBarBack.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
         progressBarBack.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
         progressBarBack.Properties.StartColor = Color.White;
         // 
         // progressBarFront
         // 
         resources.ApplyResources(progressBarFront, "progressBarFront");
         progressBarFront.Name = "progressBarFront";
         progressBarFront.Properties.Appearance.BackColor = (Color)resources.GetObject("progressBarFront.Properties.Appearance.BackColor");
         progressBarFront.Properties.Appearance.BackColor2 = (Color)resources.GetObject("progressBarFront.Properties.Appearance.BackColor2");
         progressBarFront.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
         progressBarFront.Properties.EndColor = Color.DodgerBlue;
         progressBarFront.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
         progressBarFront.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
         progressBarFront.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
         progressBarFront.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
         progressBarFront.Properties.StartColor = Color.DodgerBlue;
         // 
         // progressBarControl1
         // 
         resources.ApplyResources(progressBarControl1, "progressBarControl1");
         progressBarControl1.Name = "progressBarControl1";
         progressBarControl1.Properties.Appearance.BackColor = (Color)resources.GetObject("progressBarControl1.Properties.Appearance.BackColor");
         progressBarControl1.Properties.Appearance.BackColor2 = (Color)resources.GetObject("progressBarControl1.Properties.Appearance.BackColor2");
         progressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
         progressBarControl1.Properties.EndColor = Color.Empty;
         progressBarControl1.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
         progressBarControl1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
         progressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
         progressBarControl1.Properties.StartColor = Color.Gainsboro;
         // 
         // progressBarControl4
         // 
         resources.ApplyResources(progressBarControl4, "progressBarControl4");
         progressBarControl4.Name = "progressBarControl4";
         progressBarControl4.Properties.Appearance.BackColor = (Color)resources.GetObject("progressBarControl4.Properties.Appearance.BackColor");
         progressBarControl4.Properties.Appearance.BackColor2 = (Color)resources.GetObject("progressBarControl4.Properties.Appearance.BackColor2");
         progressBarControl4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
         progressBarControl4.Properties.EndColor = Color.Empty;
         progressBarControl4.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
         progressBarControl4.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
         progressBarControl4.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
         progressBarControl4.Properties.StartColor = Color.Gainsboro;
         // 
         // labelControlCalibText
         // 
         resources.ApplyResources(labelControlCalibText, "labelControlCalibText");
         labelControlCalibText.Appearance.Image = resImagesBob.VerifyJoystickCalibrationUpDown;
         labelControlCalibText.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
         labelControlCalibText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         labelControlCalibText.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
         labelControlCalibText.Name = "labelControlCalibText";
         // 
         // timerCloseDialog
         // 
         timerCloseDialog.Interval = 500;
         timerCloseDialog.Tick += timerCloseDialog_Tick;
         // 
         // buttonCancel
         // 
         resources.ApplyResources(buttonCancel, "buttonCancel");
         buttonCancel.DialogResult = DialogResult.Cancel;
         buttonCancel.Image = resToolbox.Close24;
         buttonCancel.Name = "buttonCancel";
         buttonCancel.Click += buttonCancel_Click;
         // 
         // labelCurrentJoystickValue
         // 
         resources.ApplyResources(labelCurrentJoystickValue, "labelCurrentJoystickValue");
         labelCurrentJoystickValue.Name = "labelCurrentJoystickValue";
         // 
         // labelControl1
         // 
         resources.ApplyResources(labelControl1, "labelControl1");
         labelControl1.Name = "labelControl1";
         // 
         // panelControl1
         // 
         panelControl1.Controls.Add(labelControlCalibText);
         panelControl1.Controls.Add(labelControl1);
         panelControl1.Controls.Add(progressBarBack);
         panelControl1.Controls.Add(labelCurrentJoystickValue);
         panelControl1.Controls.Add(progressBarFront);
         panelControl1.Controls.Add(buttonCancel);
         panelControl1.Controls.Add(progressBarControl1);
         panelControl1.Controls.Add(progressBarControl4);
         resources.ApplyResources(panelControl1, "panelControl1");
         panelControl1.Name = "panelControl1";
         // 
         // ucVerifyJoystickCalibration
         // 
         resources.ApplyResources(this, "$this");
         AutoScaleMode = AutoScaleMode.Font;
         CancelButton = buttonCancel;
         Controls.Add(panelControl1);
         FormBorderStyle = FormBorderStyle.FixedDialog;
         MaximizeBox = false;
         MinimizeBox = false;
         Name = "ucVerifyJoystickCalibration";
         ShowIcon = false;
         ShowInTaskbar = false;
         TopMost = true;
         FormClosed += ucVerifyJoystickCalibration_FormClosed;
         ((System.ComponentModel.ISupportInitialize)progressBarBack.Properties).EndInit();
         ((System.ComponentModel.ISupportInitialize)progressBarFront.Properties).EndInit();
         ((System.ComponentModel.ISupportInitialize)progressBarControl1.Properties).EndInit();
         ((System.ComponentModel.ISupportInitialize)progressBarControl4.Properties).EndInit();
         ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
         panelControl1.ResumeLayout(false);
         panelControl1.PerformLayout();
         ResumeLayout(false);
         }
      }
   }
