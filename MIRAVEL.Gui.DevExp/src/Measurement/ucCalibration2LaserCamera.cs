/*
 * Shows a guided calibration page with an instruction text and picture, three measurement rows,
 * camera details with three calibration values, and an optional laser-focus verification step, all
 * laid out with DevExpress layout items. A view model assigned to ViewModel drives the page
 * through write-only properties. Each property moves itself onto the UI thread with a synchronous
 * Invoke before it touches any control. Button clicks go back to that view model. Numeric values
 * share one formatter that blanks NaN and zero, and status codes map to check or error images.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;

namespace MIRAVEL.Gui.DevExp.Measurement
{
    /// <summary>
    /// Apart from ViewModel and VerifyLaserFocusPossible, every view property is write-only, so the
    /// control keeps no copy of the values it displays. The page host uses the scrollable-page
    /// members to show, hide and close it.
    /// </summary>
    public class ucCalibration2LaserCamera : UserControl, IScrollablePage, IScrollablePageHeaderInfo
        , IScrollablePageCloseable, IFocusable, IViCalibration2LaserCamera
    {
        public ucCalibration2LaserCamera()
        {
            InitializeComponent();
            // InitializeComponent already hides this row. Setting Never again keeps the
            // reset-camera button out of view unless some caller changes the item's visibility.
            resetCamera_layoutControlItem.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// The control never assigns this itself. The click handlers skip a null value, but
        /// CalibDate and Closing use it without a check, so it must be set before either runs.
        /// </summary>
        public IVmCalibration2LaserCamera ViewModel { get; set; }
        public string InstructionText
        {
            set
            {
                // When called from a worker thread, Invoke reruns this same setter on the UI
                // thread and blocks the caller until it finishes. Every setter below follows this
                // pattern, so the code in the else branch only ever runs on the UI thread.
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate() { this.InstructionText = (string)value; }));
                }
                else
                {
                    instructionText_labelControl.Text = value;
                }
            }
        }

        public EMeasurementImage InstructionImage
        {
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate() { this.InstructionImage = (EMeasurementImage)value; }));
                }
                else
                {
                    // Each listed image value selects one fixed picture resource, and any other
                    // enum value clears the picture.
                    switch (value)
                    {
                        case EMeasurementImage.Calibration1:
                            instructionImage_labelControl.Appearance.Image = resMeasurementPictures.Orpheus2Kalibrierung1;
                            break;
                        case EMeasurementImage.Calibration2:
                            instructionImage_labelControl.Appearance.Image = resMeasurementPictures.Orpheus2Kalibrierung2;
                            break;
                        case EMeasurementImage.Calibration3:
                            instructionImage_labelControl.Appearance.Image = resMeasurementPictures.Orpheus2Kalibrierung3;
                            break;
                        case EMeasurementImage.CalibrationSave:
                            instructionImage_labelControl.Appearance.Image = resMeasurementPictures.Orpheus2KalibrierungSave;
                            break;
                        case EMeasurementImage.CalibrationSaveError:
                            instructionImage_labelControl.Appearance.Image = resMeasurementPictures.Orpheus2KalibrierungSaveError;
                            break;
                        case EMeasurementImage.VerifyBadLaserFocus:
                            instructionImage_labelControl.Appearance.Image = resMeasurementPictures.Orpheus2Verify2LaserFocusBad;
                            break;
                        default:
                            instructionImage_labelControl.Appearance.Image = null;
                            break;
                    }
                }
            }
        }

        public EVerify2LaserFocusMode Verify2LaserFocusMode
        {
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate() { this.Verify2LaserFocusMode = (EVerify2LaserFocusMode)value; }));
                }
                else
                {
                    // There are three outcomes: NotUsed clears the image beside the laser row,
                    // VerifyOk shows the check mark, and every other value falls through to the
                    // bad-focus image.
                    if (value == EVerify2LaserFocusMode.NotUsed)
                    {
                        LaserTest_layoutControlItem.Image = null;
                    }
                    else
                    {
                        if (value == EVerify2LaserFocusMode.VerifyOk)
                        {
                            LaserTest_layoutControlItem.Image = resEdeConfigImages.check2;
                        }
                        else
                        {
                            LaserTest_layoutControlItem.Image = resMeasurementPictures.Verfiy2LaserFocusBad48x32;
                        }
                    }
                }
            }
        }


        public bool StartVerify2LaserFocusButtonEnable
        {
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate() { this.StartVerify2LaserFocusButtonEnable = (bool)value; }));
                }
                else
                {
                    startVerifyLaser_simpleButton.Enabled = value;
                }
            }
        }

        public bool StartMeasButtonEnable
        {
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate() { this.StartMeasButtonEnable = (bool)value; }));
                }
                else
                {
                    // VerifyLaserFocusPossible also writes this button's Enabled flag, so
                    // whichever of the two runs last decides the button's state.
                    startMeasurement_simpleButton.Enabled = value;
                }
            }
        }

        public string StartMeasButtonText
        {
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate() { this.StartMeasButtonText = (string)value; }));
                }
                else
                {
                    startMeasurement_simpleButton.Text = value;
                }
            }
        }

        public int Meas01Status
        {
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate() { this.Meas01Status = (int)value; }));
                }
                else
                {
                    // Status codes go through SetImage, which shows the mark on the layout item
                    // rather than on its label.
                    SetImage(value, meas01Done_layoutControlItem);
                }
            }
        }

        public int Meas02Status
        {
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate() { this.Meas02Status = (int)value; }));
                }
                else
                {
                    SetImage(value, meas02Done_layoutControlItem);
                }
            }
        }

        public int Meas03Status
        {
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate() { this.Meas03Status = (int)value; }));
                }
                else
                {
                    SetImage(value, meas03Done_layoutControlItem);
                }
            }
        }


        /// <summary>
        /// 0 clears the mark, 1 shows the check and 2 shows the error mark. Any other value matches
        /// no case and leaves the current image in place, so an earlier mark stays visible. The
        /// meas01 item starts with the check image from InitializeComponent and shows it until
        /// status 0 arrives.
        /// </summary>
        private void SetImage(int aValue, LayoutControlItem aItem) 
        {
            switch(aValue)
            {
                case 0:
                    aItem.Image = null;
                    break;
                case 1:
                    aItem.Image = resEdeConfigImages.check2;
                    break;
                case 2:
                    aItem.Image = resEdeConfigImages.CheckError24;
                    break;
            }
            
        }

        /// <summary>
        /// Uses the same formatter as the calibration values, so a zero result shows an empty label
        /// rather than 0.0 mm.
        /// </summary>
        public double Meas01Result
            {
                set
                {
                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(delegate() { this.Meas01Result = (double)value; }));
                    }
                    else
                    {
                        SetLabelControlTextIsNaNOr0And1Komma(meas01Result_labelControl, value);
                    }
                }
            }

        public double Meas02Result
            {
                set
                {
                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(delegate() { this.Meas02Result = (double)value; }));
                    }
                    else
                    {
                        SetLabelControlTextIsNaNOr0And1Komma(meas02Result_labelControl, value);
                    }
                }
            }

        public double Meas03Result
            {
                set
                {
                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(delegate() { this.Meas03Result = (double)value; }));
                    }
                    else
                    {
                        SetLabelControlTextIsNaNOr0And1Komma(meas03Result_labelControl, value);
                    }
                }
            }

        /// <summary>
        /// Both NaN and exactly zero give an empty label, and -0.0 compares equal to 0, so it is
        /// blanked too. Any other value is rounded to one decimal in the current culture and gets a
        /// mm suffix. For example, 12.36 becomes "12.4 mm", or "12,4 mm" under a culture that uses
        /// a comma separator.
        /// </summary>
        private void SetLabelControlTextIsNaNOr0And1Komma(LabelControl aLabelControl, double aValue)
        {
            if (double.IsNaN(aValue))
            {
                aLabelControl.Text = "";
            }
            else
            {
                if (aValue == 0)
                {
                    aLabelControl.Text = "";
                }
                else
                {
                    aLabelControl.Text = string.Format("{0:0.0} mm", aValue);
                }
            }
        }

        public ECameraDevices CameraType
        {
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate() { this.CameraType = (ECameraDevices)value; }));
                }
                else
                {
                    // The label text is whatever EnumHelper.GetText returns for the camera enum
                    // value.
                    cameraType_labelControl.Text = EnumHelper.GetText(value);
                }
            }
        }

        public int CalibDate
        {
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate() { this.CalibDate = (int)value; }));
                }
                else
                {
                    // The unusable marker is checked first, so it wins even when it is a positive
                    // value. The date label already carries the bad-focus picture from
                    // InitializeComponent, and UseImage turns that picture on only in this case.
                    // The caption of layoutControlItem8, not the label text, switches between the
                    // bad-laser and last-calibration texts.
                    if (value == ViewModel.CameraUnusableDate)
                    {
                        calibDate_labelControl.Appearance.Options.UseImage = true;
                        layoutControlItem8.Text = resMessageText.Verify2LaserFocus_LaserBad;
                        calibDate_labelControl.Text = "";
                    }
                    else
                    {
                        calibDate_labelControl.Appearance.Options.UseImage = false;
                        layoutControlItem8.Text = resMessageText.Verify2LaserFocus_LastCalibration;
                        // Positive values are converted by GetDateTimeFromInt and shown as a short
                        // date in the current culture. Zero and negative values show the
                        // unknown-calibration text instead.
                        if (value > 0)
                        {
                            var aDate = value.GetDateTimeFromInt();
                            calibDate_labelControl.Text = aDate.ToShortDateString();
                        }
                        else
                        {
                            calibDate_labelControl.Text = resMessageText.Verify2LaserFocus_LastCalibrationUnknow;
                        }
                    }
                }
            }
        }

        public double Calib01Value
        {
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate() { this.Calib01Value = (double)value; }));
                }
                else
                {
                    SetLabelControlTextIsNaNOr0And1Komma(calib01Value_labelControl, value);
                }
            }
        }

        public double Calib02Value
        {
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate() { this.Calib02Value = (double)value; }));
                }
                else
                {
                    SetLabelControlTextIsNaNOr0And1Komma(calib02Value_labelControl, value);
                }
            }
        }

        public double Calib03Value
        {
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate() { this.Calib03Value = (double)value; }));
                }
                else
                {
                    SetLabelControlTextIsNaNOr0And1Komma(calib03Value_labelControl, value);
                }
            }
        }

        /// <summary>
        /// IScrollablePage Interface implementieren
        /// </summary>
        public bool CanLeave => true;
        /// <summary>
        /// The control never vetoes leaving, closing, entering, showing or hiding on its own; only
        /// Closing defers to the view model.
        /// </summary>
        public bool CanClose => true;
        public bool CanEnter => true;
        public bool StartShowing() => true;
        public bool StartHiding() => true;
        /// <summary>
        /// The returned flag is whatever the view model's CloseRequest reports. ViewModel must be
        /// set here because it is dereferenced without a check.
        /// </summary>
        public bool Closing() => ViewModel.CloseRequest();

        /// <summary>
        /// The view model is told first and focus is placed afterwards, so SetFocus sees the button
        /// states as they are after that notification.
        /// </summary>
        public void FinishedShowing()
        {
            ViewModel.OnScrollVisibleComplete();
            SetFocus();
        }

        /// <summary>
        /// This only notifies the view model and leaves focus and control states unchanged.
        /// </summary>
        public void FinishedHiding()
        {
            ViewModel.OnScrollInvisibleComplete();
        }
        /// <summary>
        /// IScrollablePageHeaderInfo Interface implementieren
        /// </summary>
        public string HeaderText => MIRAVEL.Gui.Measurement.resMessageText.CalibTwoLaserCamera_HeadText;
        public Image HeaderImage => resMeasurementPictures.KalibrierungSpiralLaser32;
        /// <summary>
        /// These getter-only auto-properties have no initializer, so DisableHeader and
        /// PreserveHeader always read false.
        /// </summary>
        public bool DisableHeader { get; }
        public bool PreserveHeader { get; }

        // Eigenschaften  aus IScrollablePageCloseable implementieren
        public event CloseRequestedHandler CloseRequested
        {
          add { }
          remove { }
        }
        public string CloseTooltip => MIRAVEL.Gui.Measurement.resMessageText.CalibTwoLaserCamera_Close;
        /// <summary>
        /// EnterImage and EnterTooltip likewise always return null.
        /// </summary>
        public Image EnterImage { get; }
        public string EnterTooltip { get; }

        /// <summary>
        /// IFocusable Interface implementieren
        /// </summary>
        public bool SetFocus()
        {
            // Focus goes to the verify button when it is enabled, otherwise to the start button.
            // If neither is enabled, && short-circuits before Focus is called and false is
            // returned. Focus itself can also return false when the button cannot take focus.
            if (startVerifyLaser_simpleButton.Enabled)
            {
                return startVerifyLaser_simpleButton.Focus();
            }
            else
            {
                return startMeasurement_simpleButton.Enabled && startMeasurement_simpleButton.Focus();
            }
        }

        private void startMeasurement_simpleButton_Click(object sender, System.EventArgs e)
        {
            // Clicks are ignored while no view model is attached, and the other two handlers use
            // the same guard.
            if (ViewModel != null)
            {
                ViewModel.OnClickStart();
            }
        }

        private void resetCamera_simpleButton_Click(object sender, System.EventArgs e)
        {
            if (ViewModel != null)
            {
                ViewModel.OnResetCamera();
            }
        }

        private void startVerifyLaser_simpleButton_Click(object sender, System.EventArgs e)
        {
            if (ViewModel != null)
            {
                ViewModel.OnClickStartVerify2LaserFocus();
            }
        }

        /// <summary>
        /// This backing value defaults to false, yet the verify rows stay visible until the
        /// property is first set, because InitializeComponent never hides them.
        /// </summary>
        private bool m_VerifyLaserFocusPossible;
        /// <summary>
        /// Unlike the other setters, this one does not marshal to the UI thread, so callers must
        /// set it there. True shows the verify button, the laser-status row and its two spacers,
        /// and disables the start button until StartMeasButtonEnable enables it again. False hides
        /// all four items and enables the start button.
        /// </summary>
        public bool VerifyLaserFocusPossible
        {
            get => m_VerifyLaserFocusPossible;
            set
            {
                m_VerifyLaserFocusPossible = value;
                if (value)
                {
                    layoutControlItem4.Visibility = LayoutVisibility.Always;
                    LaserTest_layoutControlItem.Visibility = LayoutVisibility.Always;
                    emptySpaceItem4.Visibility = LayoutVisibility.Always;
                    emptySpaceItem5.Visibility = LayoutVisibility.Always;
                    startMeasurement_simpleButton.Enabled = false;
                }
                else
                {
                    layoutControlItem4.Visibility = LayoutVisibility.Never;
                    LaserTest_layoutControlItem.Visibility = LayoutVisibility.Never;
                    emptySpaceItem4.Visibility = LayoutVisibility.Never;
                    emptySpaceItem5.Visibility = LayoutVisibility.Never;
                    startMeasurement_simpleButton.Enabled = true;
                }
            }
        }

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private LabelControl meas03DoneImage_labelControl;
        private LabelControl meas01DoneImage_labelControl;
        private LabelControl meas02DoneImage_labelControl;
        private SimpleButton startMeasurement_simpleButton;
        private LabelControl instructionText_labelControl;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// The visible status mark is the Image property of these layout items, set through
        /// SetImage, not the done-image labels they host.
        /// </summary>
        private LayoutControlItem meas02Done_layoutControlItem;
        private LayoutControlItem meas01Done_layoutControlItem;
        private LayoutControlItem meas03Done_layoutControlItem;
        private LayoutControlGroup layoutControlGroup1;
        private LabelControl instructionImage_labelControl;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private LabelControl meas01Result_labelControl;
        private LayoutControlItem meas01Result_layoutControlItem;
        private LabelControl meas02Result_labelControl;
        private LabelControl meas03Result_labelControl;
        private LayoutControlItem meas02Result_layoutControlItem;
        private LayoutControlItem meas03Result_layoutControlItem;
        private EmptySpaceItem emptySpaceItem2;
        private LabelControl cameraType_labelControl;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem9;
        private LabelControl calibDate_labelControl;
        /// <summary>
        /// CalibDate rewrites this item's caption, not its control's text.
        /// </summary>
        private LayoutControlItem layoutControlItem8;
        private SimpleButton resetCamera_simpleButton;
        private LayoutControlItem resetCamera_layoutControlItem;
        private EmptySpaceItem emptySpaceItem3;
        private SimpleButton startVerifyLaser_simpleButton;
        private LayoutControlItem layoutControlItem4;
        private LabelControl labelControl1;
        private EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// This item's Image shows the verification result set by Verify2LaserFocusMode.
        /// </summary>
        private LayoutControlItem LaserTest_layoutControlItem;
        private EmptySpaceItem emptySpaceItem5;
        private LabelControl calib01Value_labelControl;
        private LayoutControlItem layoutControlItem5;
        private LabelControl calib02Value_labelControl;
        private LayoutControlItem layoutControlItem6;
        private LabelControl calib03Value_labelControl;
        private LayoutControlItem layoutControlItem7;

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base control release its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and the layout tree between the BeginInit/SuspendLayout calls and
        /// the matching EndInit/ResumeLayout calls, so the layout is applied once at the end. From
        /// top to bottom, the root stacks the instruction-text group, the instruction-image group,
        /// the camera group (type, calibration date and three calibration values), the
        /// verify-and-measure group, the hidden reset-camera row and a trailing spacer. Texts and
        /// any settings not assigned here come from the resource file through ApplyResources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucCalibration2LaserCamera));
            this.layoutControl1 = new LayoutControl();
            this.labelControl1 = new LabelControl();
            this.startVerifyLaser_simpleButton = new SimpleButton();
            this.resetCamera_simpleButton = new SimpleButton();
            this.cameraType_labelControl = new LabelControl();
            this.meas02Result_labelControl = new LabelControl();
            this.meas01Result_labelControl = new LabelControl();
            this.instructionImage_labelControl = new LabelControl();
            this.meas03DoneImage_labelControl = new LabelControl();
            this.meas01DoneImage_labelControl = new LabelControl();
            this.meas02DoneImage_labelControl = new LabelControl();
            this.startMeasurement_simpleButton = new SimpleButton();
            this.instructionText_labelControl = new LabelControl();
            this.meas03Result_labelControl = new LabelControl();
            this.calibDate_labelControl = new LabelControl();
            this.calib01Value_labelControl = new LabelControl();
            this.calib02Value_labelControl = new LabelControl();
            this.calib03Value_labelControl = new LabelControl();
            this.Root = new LayoutControlGroup();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            this.meas01Done_layoutControlItem = new LayoutControlItem();
            this.meas02Done_layoutControlItem = new LayoutControlItem();
            this.meas03Done_layoutControlItem = new LayoutControlItem();
            this.meas01Result_layoutControlItem = new LayoutControlItem();
            this.meas02Result_layoutControlItem = new LayoutControlItem();
            this.meas03Result_layoutControlItem = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.LaserTest_layoutControlItem = new LayoutControlItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlGroup5 = new LayoutControlGroup();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.resetCamera_layoutControlItem = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.meas01Done_layoutControlItem)).BeginInit();
            ((ISupportInitialize)(this.meas02Done_layoutControlItem)).BeginInit();
            ((ISupportInitialize)(this.meas03Done_layoutControlItem)).BeginInit();
            ((ISupportInitialize)(this.meas01Result_layoutControlItem)).BeginInit();
            ((ISupportInitialize)(this.meas02Result_layoutControlItem)).BeginInit();
            ((ISupportInitialize)(this.meas03Result_layoutControlItem)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((ISupportInitialize)(this.LaserTest_layoutControlItem)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((ISupportInitialize)(this.resetCamera_layoutControlItem)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.startVerifyLaser_simpleButton);
            this.layoutControl1.Controls.Add(this.resetCamera_simpleButton);
            this.layoutControl1.Controls.Add(this.cameraType_labelControl);
            this.layoutControl1.Controls.Add(this.meas02Result_labelControl);
            this.layoutControl1.Controls.Add(this.meas01Result_labelControl);
            this.layoutControl1.Controls.Add(this.instructionImage_labelControl);
            this.layoutControl1.Controls.Add(this.meas03DoneImage_labelControl);
            this.layoutControl1.Controls.Add(this.meas01DoneImage_labelControl);
            this.layoutControl1.Controls.Add(this.meas02DoneImage_labelControl);
            this.layoutControl1.Controls.Add(this.startMeasurement_simpleButton);
            this.layoutControl1.Controls.Add(this.instructionText_labelControl);
            this.layoutControl1.Controls.Add(this.meas03Result_labelControl);
            this.layoutControl1.Controls.Add(this.calibDate_labelControl);
            this.layoutControl1.Controls.Add(this.calib01Value_labelControl);
            this.layoutControl1.Controls.Add(this.calib02Value_labelControl);
            this.layoutControl1.Controls.Add(this.calib03Value_labelControl);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = ((Color)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = ((Font)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.Font")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = VertAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Center;
            this.layoutControl1.Root = this.Root;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.layoutControl1;
            // 
            // startVerifyLaser_simpleButton
            // 
            this.startVerifyLaser_simpleButton.Image = resMeasurementPictures.Verify2LaserFocus32;
            resources.ApplyResources(this.startVerifyLaser_simpleButton, "startVerifyLaser_simpleButton");
            this.startVerifyLaser_simpleButton.Name = "startVerifyLaser_simpleButton";
            this.startVerifyLaser_simpleButton.StyleController = this.layoutControl1;
            this.startVerifyLaser_simpleButton.Click += new System.EventHandler(this.startVerifyLaser_simpleButton_Click);
            // 
            // resetCamera_simpleButton
            // 
            resources.ApplyResources(this.resetCamera_simpleButton, "resetCamera_simpleButton");
            this.resetCamera_simpleButton.Name = "resetCamera_simpleButton";
            this.resetCamera_simpleButton.StyleController = this.layoutControl1;
            this.resetCamera_simpleButton.Click += new System.EventHandler(this.resetCamera_simpleButton_Click);
            // 
            // cameraType_labelControl
            // 
            this.cameraType_labelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            resources.ApplyResources(this.cameraType_labelControl, "cameraType_labelControl");
            this.cameraType_labelControl.Name = "cameraType_labelControl";
            this.cameraType_labelControl.StyleController = this.layoutControl1;
            // 
            // meas02Result_labelControl
            // 
            resources.ApplyResources(this.meas02Result_labelControl, "meas02Result_labelControl");
            this.meas02Result_labelControl.Name = "meas02Result_labelControl";
            this.meas02Result_labelControl.StyleController = this.layoutControl1;
            // 
            // meas01Result_labelControl
            // 
            resources.ApplyResources(this.meas01Result_labelControl, "meas01Result_labelControl");
            this.meas01Result_labelControl.Name = "meas01Result_labelControl";
            this.meas01Result_labelControl.StyleController = this.layoutControl1;
            // 
            // instructionImage_labelControl
            // 
            resources.ApplyResources(this.instructionImage_labelControl, "instructionImage_labelControl");
            this.instructionImage_labelControl.Name = "instructionImage_labelControl";
            this.instructionImage_labelControl.StyleController = this.layoutControl1;
            // 
            // meas03DoneImage_labelControl
            // 
            this.meas03DoneImage_labelControl.ImageAlignToText = ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.meas03DoneImage_labelControl, "meas03DoneImage_labelControl");
            this.meas03DoneImage_labelControl.Name = "meas03DoneImage_labelControl";
            this.meas03DoneImage_labelControl.StyleController = this.layoutControl1;
            // 
            // meas01DoneImage_labelControl
            // 
            this.meas01DoneImage_labelControl.ImageAlignToText = ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.meas01DoneImage_labelControl, "meas01DoneImage_labelControl");
            this.meas01DoneImage_labelControl.Name = "meas01DoneImage_labelControl";
            this.meas01DoneImage_labelControl.StyleController = this.layoutControl1;
            // 
            // meas02DoneImage_labelControl
            // 
            this.meas02DoneImage_labelControl.ImageAlignToText = ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.meas02DoneImage_labelControl, "meas02DoneImage_labelControl");
            this.meas02DoneImage_labelControl.Name = "meas02DoneImage_labelControl";
            this.meas02DoneImage_labelControl.StyleController = this.layoutControl1;
            // 
            // startMeasurement_simpleButton
            // 
            this.startMeasurement_simpleButton.Image = resEdeConfigImages.AbgleichStart;
            resources.ApplyResources(this.startMeasurement_simpleButton, "startMeasurement_simpleButton");
            this.startMeasurement_simpleButton.Name = "startMeasurement_simpleButton";
            this.startMeasurement_simpleButton.StyleController = this.layoutControl1;
            this.startMeasurement_simpleButton.Click += new System.EventHandler(this.startMeasurement_simpleButton_Click);
            // 
            // instructionText_labelControl
            // 
            this.instructionText_labelControl.Appearance.Font = ((Font)(resources.GetObject("instructionText_labelControl.Appearance.Font")));
            this.instructionText_labelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.instructionText_labelControl.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            this.instructionText_labelControl.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            resources.ApplyResources(this.instructionText_labelControl, "instructionText_labelControl");
            this.instructionText_labelControl.Name = "instructionText_labelControl";
            this.instructionText_labelControl.StyleController = this.layoutControl1;
            // 
            // meas03Result_labelControl
            // 
            resources.ApplyResources(this.meas03Result_labelControl, "meas03Result_labelControl");
            this.meas03Result_labelControl.Name = "meas03Result_labelControl";
            this.meas03Result_labelControl.StyleController = this.layoutControl1;
            // 
            // calibDate_labelControl
            // 
            this.calibDate_labelControl.Appearance.Image = resMeasurementPictures.Verfiy2LaserFocusBad48x32;
            this.calibDate_labelControl.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.calibDate_labelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            resources.ApplyResources(this.calibDate_labelControl, "calibDate_labelControl");
            this.calibDate_labelControl.Name = "calibDate_labelControl";
            this.calibDate_labelControl.StyleController = this.layoutControl1;
            // 
            // calib01Value_labelControl
            // 
            this.calib01Value_labelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            resources.ApplyResources(this.calib01Value_labelControl, "calib01Value_labelControl");
            this.calib01Value_labelControl.Name = "calib01Value_labelControl";
            this.calib01Value_labelControl.StyleController = this.layoutControl1;
            // 
            // calib02Value_labelControl
            // 
            this.calib02Value_labelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            resources.ApplyResources(this.calib02Value_labelControl, "calib02Value_labelControl");
            this.calib02Value_labelControl.Name = "calib02Value_labelControl";
            this.calib02Value_labelControl.StyleController = this.layoutControl1;
            // 
            // calib03Value_labelControl
            // 
            this.calib03Value_labelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            resources.ApplyResources(this.calib03Value_labelControl, "calib03Value_labelControl");
            this.calib03Value_labelControl.Name = "calib03Value_labelControl";
            this.calib03Value_labelControl.StyleController = this.layoutControl1;
            // 
            // Root
            // 
            resources.ApplyResources(this.Root, "Root");
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup5,
            this.resetCamera_layoutControlItem,
            this.emptySpaceItem3});
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new Size(301, 687);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem2,
            this.meas01Done_layoutControlItem,
            this.meas02Done_layoutControlItem,
            this.meas03Done_layoutControlItem,
            this.meas01Result_layoutControlItem,
            this.meas02Result_layoutControlItem,
            this.meas03Result_layoutControlItem,
            this.emptySpaceItem2,
            this.layoutControlItem4,
            this.emptySpaceItem4,
            this.LaserTest_layoutControlItem,
            this.emptySpaceItem5});
            this.layoutControlGroup1.Location = new Point(0, 355);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(297, 200);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.startMeasurement_simpleButton;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new Point(0, 76);
            this.layoutControlItem2.MaxSize = new Size(0, 46);
            this.layoutControlItem2.MinSize = new Size(274, 46);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(291, 46);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // meas01Done_layoutControlItem
            // 
            this.meas01Done_layoutControlItem.Control = this.meas01DoneImage_labelControl;
            resources.ApplyResources(this.meas01Done_layoutControlItem, "meas01Done_layoutControlItem");
            this.meas01Done_layoutControlItem.Image = resEdeConfigImages.check2;
            this.meas01Done_layoutControlItem.ImageAlignment = ContentAlignment.MiddleCenter;
            this.meas01Done_layoutControlItem.Location = new Point(37, 122);
            this.meas01Done_layoutControlItem.MaxSize = new Size(0, 24);
            this.meas01Done_layoutControlItem.MinSize = new Size(66, 24);
            this.meas01Done_layoutControlItem.Name = "meas01Done_layoutControlItem";
            this.meas01Done_layoutControlItem.Size = new Size(166, 24);
            this.meas01Done_layoutControlItem.SizeConstraintsType = SizeConstraintsType.Custom;
            this.meas01Done_layoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(25, 25, 0, 0);
            this.meas01Done_layoutControlItem.TextSize = new Size(177, 13);
            // 
            // meas02Done_layoutControlItem
            // 
            this.meas02Done_layoutControlItem.Control = this.meas02DoneImage_labelControl;
            resources.ApplyResources(this.meas02Done_layoutControlItem, "meas02Done_layoutControlItem");
            this.meas02Done_layoutControlItem.ImageAlignment = ContentAlignment.MiddleCenter;
            this.meas02Done_layoutControlItem.Location = new Point(37, 146);
            this.meas02Done_layoutControlItem.MaxSize = new Size(0, 24);
            this.meas02Done_layoutControlItem.MinSize = new Size(129, 24);
            this.meas02Done_layoutControlItem.Name = "meas02Done_layoutControlItem";
            this.meas02Done_layoutControlItem.Size = new Size(166, 24);
            this.meas02Done_layoutControlItem.SizeConstraintsType = SizeConstraintsType.Custom;
            this.meas02Done_layoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(25, 25, 0, 0);
            this.meas02Done_layoutControlItem.TextSize = new Size(177, 13);
            // 
            // meas03Done_layoutControlItem
            // 
            this.meas03Done_layoutControlItem.Control = this.meas03DoneImage_labelControl;
            resources.ApplyResources(this.meas03Done_layoutControlItem, "meas03Done_layoutControlItem");
            this.meas03Done_layoutControlItem.ImageAlignment = ContentAlignment.MiddleCenter;
            this.meas03Done_layoutControlItem.Location = new Point(37, 170);
            this.meas03Done_layoutControlItem.MaxSize = new Size(0, 24);
            this.meas03Done_layoutControlItem.MinSize = new Size(129, 24);
            this.meas03Done_layoutControlItem.Name = "meas03Done_layoutControlItem";
            this.meas03Done_layoutControlItem.Size = new Size(166, 24);
            this.meas03Done_layoutControlItem.SizeConstraintsType = SizeConstraintsType.Custom;
            this.meas03Done_layoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(25, 25, 0, 0);
            this.meas03Done_layoutControlItem.TextSize = new Size(177, 13);
            // 
            // meas01Result_layoutControlItem
            // 
            this.meas01Result_layoutControlItem.Control = this.meas01Result_labelControl;
            resources.ApplyResources(this.meas01Result_layoutControlItem, "meas01Result_layoutControlItem");
            this.meas01Result_layoutControlItem.Location = new Point(203, 122);
            this.meas01Result_layoutControlItem.MinSize = new Size(71, 17);
            this.meas01Result_layoutControlItem.Name = "meas01Result_layoutControlItem";
            this.meas01Result_layoutControlItem.Size = new Size(88, 24);
            this.meas01Result_layoutControlItem.SizeConstraintsType = SizeConstraintsType.Custom;
            this.meas01Result_layoutControlItem.TextSize = new Size(0, 0);
            this.meas01Result_layoutControlItem.TextVisible = false;
            // 
            // meas02Result_layoutControlItem
            // 
            this.meas02Result_layoutControlItem.Control = this.meas02Result_labelControl;
            resources.ApplyResources(this.meas02Result_layoutControlItem, "meas02Result_layoutControlItem");
            this.meas02Result_layoutControlItem.Location = new Point(203, 146);
            this.meas02Result_layoutControlItem.MinSize = new Size(71, 17);
            this.meas02Result_layoutControlItem.Name = "meas02Result_layoutControlItem";
            this.meas02Result_layoutControlItem.Size = new Size(88, 24);
            this.meas02Result_layoutControlItem.SizeConstraintsType = SizeConstraintsType.Custom;
            this.meas02Result_layoutControlItem.TextSize = new Size(0, 0);
            this.meas02Result_layoutControlItem.TextVisible = false;
            // 
            // meas03Result_layoutControlItem
            // 
            this.meas03Result_layoutControlItem.Control = this.meas03Result_labelControl;
            resources.ApplyResources(this.meas03Result_layoutControlItem, "meas03Result_layoutControlItem");
            this.meas03Result_layoutControlItem.Location = new Point(203, 170);
            this.meas03Result_layoutControlItem.MinSize = new Size(71, 17);
            this.meas03Result_layoutControlItem.Name = "meas03Result_layoutControlItem";
            this.meas03Result_layoutControlItem.Size = new Size(88, 24);
            this.meas03Result_layoutControlItem.SizeConstraintsType = SizeConstraintsType.Custom;
            this.meas03Result_layoutControlItem.TextSize = new Size(0, 0);
            this.meas03Result_layoutControlItem.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
            this.emptySpaceItem2.Location = new Point(0, 122);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(37, 72);
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.startVerifyLaser_simpleButton;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(291, 44);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem4, "emptySpaceItem4");
            this.emptySpaceItem4.Location = new Point(0, 44);
            this.emptySpaceItem4.MinSize = new Size(10, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new Size(37, 32);
            this.emptySpaceItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // LaserTest_layoutControlItem
            // 
            this.LaserTest_layoutControlItem.Control = this.labelControl1;
            resources.ApplyResources(this.LaserTest_layoutControlItem, "LaserTest_layoutControlItem");
            this.LaserTest_layoutControlItem.ImageAlignment = ContentAlignment.MiddleCenter;
            this.LaserTest_layoutControlItem.Location = new Point(37, 44);
            this.LaserTest_layoutControlItem.MaxSize = new Size(0, 32);
            this.LaserTest_layoutControlItem.MinSize = new Size(234, 32);
            this.LaserTest_layoutControlItem.Name = "LaserTest_layoutControlItem";
            this.LaserTest_layoutControlItem.Size = new Size(234, 32);
            this.LaserTest_layoutControlItem.SizeConstraintsType = SizeConstraintsType.Custom;
            this.LaserTest_layoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(25, 25, 0, 0);
            this.LaserTest_layoutControlItem.TextSize = new Size(177, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem5, "emptySpaceItem5");
            this.emptySpaceItem5.Location = new Point(271, 44);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new Size(20, 32);
            this.emptySpaceItem5.TextSize = new Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup2.Location = new Point(0, 81);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new Size(297, 121);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.instructionImage_labelControl;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new Point(0, 0);
            this.layoutControlItem3.MaxSize = new Size(0, 115);
            this.layoutControlItem3.MinSize = new Size(67, 115);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(291, 115);
            this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup3.Location = new Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new Size(297, 81);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.instructionText_labelControl;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.MaxSize = new Size(0, 75);
            this.layoutControlItem1.MinSize = new Size(163, 75);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new Size(291, 75);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AppearanceGroup.Options.UseTextOptions = true;
            this.layoutControlGroup5.AppearanceGroup.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            this.layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem8,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlGroup5.Location = new Point(0, 202);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 0, 0);
            this.layoutControlGroup5.Size = new Size(297, 153);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem9.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
            this.layoutControlItem9.Control = this.cameraType_labelControl;
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new Point(0, 0);
            this.layoutControlItem9.MaxSize = new Size(0, 24);
            this.layoutControlItem9.MinSize = new Size(126, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.layoutControlItem9.Size = new Size(285, 24);
            this.layoutControlItem9.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new Size(177, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.calibDate_labelControl;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new Point(0, 24);
            this.layoutControlItem8.MaxSize = new Size(0, 32);
            this.layoutControlItem8.MinSize = new Size(285, 32);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 0, 0);
            this.layoutControlItem8.Size = new Size(285, 32);
            this.layoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new Size(177, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.calib01Value_labelControl;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new Point(0, 56);
            this.layoutControlItem5.MaxSize = new Size(0, 24);
            this.layoutControlItem5.MinSize = new Size(126, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.layoutControlItem5.Size = new Size(285, 24);
            this.layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new Size(177, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.calib02Value_labelControl;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new Point(0, 80);
            this.layoutControlItem6.MaxSize = new Size(0, 24);
            this.layoutControlItem6.MinSize = new Size(126, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.layoutControlItem6.Size = new Size(285, 24);
            this.layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new Size(177, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.calib03Value_labelControl;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new Point(0, 104);
            this.layoutControlItem7.MaxSize = new Size(0, 24);
            this.layoutControlItem7.MinSize = new Size(126, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.layoutControlItem7.Size = new Size(285, 24);
            this.layoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new Size(177, 13);
            // 
            // resetCamera_layoutControlItem
            // 
            this.resetCamera_layoutControlItem.Control = this.resetCamera_simpleButton;
            resources.ApplyResources(this.resetCamera_layoutControlItem, "resetCamera_layoutControlItem");
            this.resetCamera_layoutControlItem.Location = new Point(0, 555);
            this.resetCamera_layoutControlItem.Name = "resetCamera_layoutControlItem";
            this.resetCamera_layoutControlItem.Size = new Size(297, 26);
            this.resetCamera_layoutControlItem.TextSize = new Size(0, 0);
            this.resetCamera_layoutControlItem.TextVisible = false;
            this.resetCamera_layoutControlItem.Visibility = LayoutVisibility.Never;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem3, "emptySpaceItem3");
            this.emptySpaceItem3.Location = new Point(0, 581);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(297, 102);
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // ucCalibration2LaserCamera
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ucCalibration2LaserCamera";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.meas01Done_layoutControlItem)).EndInit();
            ((ISupportInitialize)(this.meas02Done_layoutControlItem)).EndInit();
            ((ISupportInitialize)(this.meas03Done_layoutControlItem)).EndInit();
            ((ISupportInitialize)(this.meas01Result_layoutControlItem)).EndInit();
            ((ISupportInitialize)(this.meas02Result_layoutControlItem)).EndInit();
            ((ISupportInitialize)(this.meas03Result_layoutControlItem)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((ISupportInitialize)(this.LaserTest_layoutControlItem)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((ISupportInitialize)(this.resetCamera_layoutControlItem)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
