/*
 * Hosts a measurement workflow as one scrollable page, with settings, measuring and result
 * sub-pages shown in an embedded ucScrollablePagesControl. The control stays thin: button clicks
 * and shortcut keys are forwarded to the view model in ViewModelBase, and the view model drives
 * the UI back through the public setters for modes, icons, enable flags and the instruction text.
 * Each of those setters can be called from any thread, because it re-runs itself on the UI thread
 * through SynchronizingObject. The host's page calls run in the order StartHiding, Closing,
 * FinishedHiding and FinishedShowing, and m_Closing carries state between them, so the view model
 * hears of a close only after a real close. CurrentPage records which sub-page is shown;
 * navigation, focus and key handling all branch on it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Common;
using log4net;
using MIRAVEL.Gui.Interface.Common;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.DevExp.Common.ScrollablePagesControl;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using MIRAVEL.Gui.Interface.Measurement;
using DevExpress.Utils;

namespace MIRAVEL.Gui.DevExp.Measurement
{
    public partial class ucImageMeasureControl : XtraUserControl, IScrollablePage, IScrollablePageHeaderInfo, IScrollablePageCloseable,IFocusable
    {
        /// <summary>
        /// Set by Closing and cleared by FinishedShowing. FinishedHiding uses it to tell a hide
        /// caused by closing this page from a hide caused by moving to another page.
        /// </summary>
        protected bool m_Closing = false;

        #region properties

        /// <summary>
        /// The three page properties are filled by subclasses. The Show* methods compare them with
        /// CurrentPage by reference, so each must be a distinct instance for the slide direction to
        /// be chosen correctly.
        /// </summary>
        protected virtual Control SettingsPage
        {
            get;
            set;
        }

        protected virtual Control ResultPage
        {
            get;
            set;
        }

        protected virtual Control MeasuringPage
        {
            get;
            set;
        }

        /// <summary>
        /// The sub-page now shown in ucScrollablePagesControl1, or null before the first Show* call
        /// and after ClearPage. Focus and key routing both read it.
        /// </summary>
        protected virtual Control CurrentPage
        {
            get;
            set;
        }

        public virtual EMeasurementImage InstructionImage
        {
            get;
            set;
        }

        #endregion

        #region IScrollablePageHeaderInfo

        /// <summary>
        /// Header text and image the hosting scrollable-page container reads; this control only
        /// stores them.
        /// </summary>
        public virtual string HeaderText { get; set; }

        public virtual Image HeaderImage {get; set;}
        #endregion

        #region IScrollablePageCloseable Members
        /// <summary>
        /// Raised to ask the host to close this page, from Escape or after results are transferred.
        /// It is raised only when a handler is attached, so with no subscriber Escape is not
        /// consumed.
        /// </summary>
        public event CloseRequestedHandler CloseRequested;

        public virtual string CloseTooltip { get; set; }

        #endregion

        #region IScrollablePage Members

        /// <summary>
        /// Returns false unless a subclass overrides it; this base gives no page-level veto over
        /// closing.
        /// </summary>
        public virtual bool CanLeave
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Always true, so the host may close this page at any time.
        /// </summary>
        public bool CanClose
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region IScrollablePageEnterable Members

        /// <summary>
        /// Setter discards the value, so the getter always yields null.
        /// </summary>
        public virtual Image EnterImage
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public virtual bool CanEnter
        {
            get { return true; }
        }

        /// <summary>
        /// Always empty; assignments are ignored.
        /// </summary>
        public virtual String EnterTooltip
        {
            get { return ""; }
            set { }
        }

        #endregion

        #region IScrollablePage Members

        /// <summary>
        /// Showing needs no preparation, so it always agrees.
        /// </summary>
        public bool StartShowing()
        {
            return true;
        }

        /// <summary>
        /// When the view model is the diameter-with-lift kind, any running measurement is cancelled
        /// before the page goes away. The method still returns true, so hiding is never refused.
        /// </summary>
        public bool StartHiding()
        {
            // Leave Measure mode if hiding
            if(ViewModelBase is IVmMeasurementDiameterWithLift)
            {
                (ViewModelBase as IVmMeasurementDiameterWithLift).OnCancelMeasurement();
            }
            return true;
        }

        /// <summary>
        /// Only marks the close. The view model is told later, in FinishedHiding, once the page is
        /// fully off screen. Returning true means the close cannot be cancelled.
        /// </summary>
        public virtual bool Closing()
        {
            // no cancel allowed
            m_Closing = true;
            return true;
        }

        /// <summary>
        /// Clearing m_Closing here means a page that was closed and shown again will not report a
        /// stale close on its next hide.
        /// </summary>
        public void FinishedShowing()
        {
            m_Closing = false;
            if (ViewModelBase != null)
            {
                ViewModelBase.OnScrollVisibleComplete();
            }
            SetFocus();
        }

        /// <summary>
        /// The view model gets OnScrollInvisibleComplete only when Closing came before this hide. A
        /// hide caused by scrolling to another page sends nothing.
        /// </summary>
        public void FinishedHiding()
        {
            if (ViewModelBase != null)
            {
                if (m_Closing)
                {
                    ViewModelBase.OnScrollInvisibleComplete();

                }
            }
        }

        public bool DisableHeader { get { return false; } }

        public bool PreserveHeader { get { return false; } }

        #endregion

        /// <summary>
        /// The control itself is the ISynchronizeInvoke. Every setter below checks InvokeRequired
        /// and, when called off the UI thread, re-runs itself inside Invoke. Invoke blocks the
        /// caller until the UI thread has finished the assignment.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// The view model every button and key handler reports to. The null checks in the page
        /// callbacks allow it to be unset, but the click handlers and most shortcut keys call it
        /// without a check, so it must be assigned before the user can interact.
        /// </summary>
        public IVmImageMeasurement ViewModelBase { get; set; }

        /// <summary>
        /// Enables or disables the top right button, the one CaptureButtonIcon and
        /// CaptureButtonAvailable also target.
        /// </summary>
        public bool CaptureButtonEnable
        {
         set
            {
                if (SynchronizingObject.InvokeRequired)
                {
                    // Re-enters this same setter on the UI thread. On that pass InvokeRequired is
                    // false, so the else branch does the actual assignment.
                    SynchronizingObject.Invoke(new Deleg(delegate()
                    {
                        CaptureButtonEnable = value;
                    }), null);
                }
                else
                {
                    rightButton_simpleButton.Enabled = value;
                }
            }
        }

         /// <summary>
         /// Chooses the top right button's picture. Only Camera and StopGreen have images; every
         /// other value clears it.
         /// </summary>
         public EMeasurementImage CaptureButtonIcon
         {
             set
             {
                 if (SynchronizingObject.InvokeRequired)
                 {
                     SynchronizingObject.Invoke(new Deleg(delegate()
                     {
                         CaptureButtonIcon = value;
                     }), null);
                 }
                 else
                 {
                     switch (value)
                     {
                         case EMeasurementImage.Camera:
                             rightButton_simpleButton.Image = resMeasurementPictures.camera2;
                             break;
                         case EMeasurementImage.StopGreen:
                             rightButton_simpleButton.Image = resMeasurementPictures.DigPicMPEGPlayer;
                             break;
                         default:
                             rightButton_simpleButton.Image = null;
                             break;
                     }
                 }
             }
         }

        /// <summary>
        /// Shows or hides the top right button by switching its layout item between Always and
        /// Never. The getter reports true only for Always, so any other visibility state reads as
        /// unavailable.
        /// </summary>
        public bool CaptureButtonAvailable
        {
            get
            {
                return (layoutControlItem4.Visibility == LayoutVisibility.Always);

            }
            set
            {
                if (SynchronizingObject.InvokeRequired)
                {
                    SynchronizingObject.Invoke(new Deleg(delegate()
                    {
                        CaptureButtonAvailable = value;
                    }), null);
                }
                else
                {
                    layoutControlItem4.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never;

                }
            }
        }

        /// <summary>
        /// Hides or shows the whole top button group, both top buttons together, independently of
        /// CaptureButtonAvailable.
        /// </summary>
        public bool TopButtonsAvailable
        {
            get
            {
                return (topButtons_layoutControlGroup.Visibility == LayoutVisibility.Always);

            }
            set
            {
                if (SynchronizingObject.InvokeRequired)
                {
                    SynchronizingObject.Invoke(new Deleg(delegate()
                    {
                        TopButtonsAvailable = value;
                    }), null);
                }
                else
                {
                    topButtons_layoutControlGroup.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never;

                }
            }
        }

        /// <summary>
        /// Controls layoutControlGroup5, the group that wraps the nested layout with leftButton2
        /// and rightButton2. Hiding it removes both bottom buttons at once.
        /// </summary>
        public bool BottomButtonsAvailable
        {
            get
            {
                return (layoutControlGroup5.Visibility == LayoutVisibility.Always);

            }
            set
            {
                if (SynchronizingObject.InvokeRequired)
                {
                    SynchronizingObject.Invoke(new Deleg(delegate()
                    {
                        BottomButtonsAvailable = value;
                    }), null);
                }
                else
                {
                    layoutControlGroup5.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never;

                }
            }
        }

        /// <summary>
        /// Hides only the bottom right button's layout item; the bottom left button is unaffected.
        /// </summary>
        public bool RightButtonAvailable
        {
            get
            {
                return (layoutControlItem10.Visibility == LayoutVisibility.Always);

            }
            set
            {
                if (SynchronizingObject.InvokeRequired)
                {
                    SynchronizingObject.Invoke(new Deleg(delegate()
                    {
                        RightButtonAvailable = value;
                    }), null);
                }
                else
                {
                    layoutControlItem10.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never;

                }
            }
        }

        /// <summary>
        /// Sets the bottom left button's role. The enum is kept in the button's Tag, which
        /// simpleButton_Click reads to choose the view-model call, and which the Apply, Undo and
        /// Reset enable setters match on.
        /// </summary>
        public EButtonMode LeftButtonMode
        {
            set
            {
                if (SynchronizingObject.InvokeRequired)
                {
                    SynchronizingObject.Invoke(new Deleg(delegate()
                    {
                        LeftButtonMode = value;
                    }), null);
                }
                else
                {
                    leftButton2_simpleButton.Tag = value;
                    switch (value)
                    {
                        case EButtonMode.Calc:
                            leftButton2_simpleButton.Text = resMessageText.Navigator_Button_Calculate;
                            leftButton2_simpleButton.ToolTip = "";
                            break;
                        case EButtonMode.Capture:
                            leftButton2_simpleButton.Text = resMessageText.Navigator_Button_Capture;
                            leftButton2_simpleButton.ToolTip = "";
                            break;
                        case EButtonMode.Measure:
                            leftButton2_simpleButton.Text = resMessageText.Navigator_Button_MeasuringPoints;
                            leftButton2_simpleButton.ToolTip = "";
                            break;
                        case EButtonMode.Reset:
                            leftButton2_simpleButton.Text = resMessageText.Navigator_Button_Reset;
                            leftButton2_simpleButton.ToolTip = "";
                            break;
                        case EButtonMode.Settings:
                            leftButton2_simpleButton.Text = resMessageText.Navigator_Button_Settings;
                            leftButton2_simpleButton.ToolTip = resMessageText.Navigator_Button_Settings_Hint;
                            break;
                        case EButtonMode.Undo:
                            leftButton2_simpleButton.Text = resMessageText.Navigator_Button_Undo;
                            leftButton2_simpleButton.ToolTip = resMessageText.Navigator_Button_Undo_Hint;
                            break;
                        case EButtonMode.Back:
                            leftButton2_simpleButton.Text = resMessageText.Navigator_Button_Back;
                            leftButton2_simpleButton.ToolTip = resMessageText.Navigator_Button_Back_Hint;
                            break;
                        // Apply takes its text from m_ApplyButtonString rather than a resource. It
                        // also sets a check image but leaves the tooltip from the previous mode.
                        case EButtonMode.Apply:
                            leftButton2_simpleButton.Text = m_ApplyButtonString;
                            leftButton2_simpleButton.Image = resMeasurementPictures.check24;
                            break;
                        // Cancel uses a fixed literal text instead of a resource string.
                        case EButtonMode.Cancel:
                            leftButton2_simpleButton.Text = "Abbrechen";
                            leftButton2_simpleButton.ToolTip = "";
                            break;
                        // Only the default case clears the image. A named mode leaves any image
                        // set by LeftButtonIcon in place, except Apply, which sets its own.
                        default:
                            leftButton2_simpleButton.Text = "";
                            leftButton2_simpleButton.ToolTip = "";
                            leftButton2_simpleButton.Image = null;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the bottom left button's Enabled directly. Unlike ApplyEnable, UndoEnable and
        /// ResetEnable, it ignores which mode the button is in.
        /// </summary>
        public bool LeftButtonEnable
        {
            set
            {
                if (SynchronizingObject.InvokeRequired)
                {
                    SynchronizingObject.Invoke(new Deleg(delegate()
                    {
                        leftButton2_simpleButton.Enabled = value;
                    }), null);
                }
                else
                {
                    leftButton2_simpleButton.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Sets the bottom left button's picture. For Setting and Calc the picture also depends on
        /// Mode, so Mode must be set before this setter runs; changing Mode later does not refresh
        /// the image.
        /// </summary>
        public virtual EMeasurementImage LeftButtonIcon
        {
            set
            {
                if (SynchronizingObject.InvokeRequired)
                {
                    SynchronizingObject.Invoke(new Deleg(delegate()
                    {
                        LeftButtonIcon = value;
                    }), null);
                }
                else
                {
                    switch (value)
                    {
                        case EMeasurementImage.Camera:
                            leftButton2_simpleButton.Image = resMeasurementPictures.camera2;
                            break;
                        case EMeasurementImage.KameraSetup:
                            leftButton2_simpleButton.Image = resMeasurementPictures.KameraSetup;
                            break;
                        case EMeasurementImage.KameraSetupOK:
                            leftButton2_simpleButton.Image = resMeasurementPictures.KameraSetupOK;
                            break;
                        case EMeasurementImage.StopGreen:
                            leftButton2_simpleButton.Image = resMeasurementPictures.DigPicMPEGPlayer;
                            break;
                        // Zoom and Focus each have their own settings icon. Any other Mode clears
                        // the image.
                        case EMeasurementImage.Setting:
                            switch (Mode)
                            {
                                case ENavigatorControlMode.Zoom:
                                    leftButton2_simpleButton.Image = resMeasurementPictures.NavigatorConfig24;
                                    break;
                                case ENavigatorControlMode.Focus:
                                    leftButton2_simpleButton.Image = resMeasurementPictures.AbzweigConfig24;
                                    break;
                                default:
                                    leftButton2_simpleButton.Image = null;
                                    break;
                            }
                            break;
                        case EMeasurementImage.Calc:
                            switch (Mode)
                            {
                                case ENavigatorControlMode.Zoom:
                                    leftButton2_simpleButton.Image = resMeasurementPictures.NavigatorCalculate24;
                                    break;
                                case ENavigatorControlMode.Focus:
                                    leftButton2_simpleButton.Image = resMeasurementPictures.AbzweigCalculate24;
                                    break;
                                default:
                                    leftButton2_simpleButton.Image = null;
                                    break;
                            }
                            break;
                        case EMeasurementImage.Undo:
                            leftButton2_simpleButton.Image = resMeasurementPictures.NavigatorUndo;
                            break;
                        case EMeasurementImage.Accept:
                            leftButton2_simpleButton.Image = resMeasurementPictures.Ok24;
                            break;
                        default:
                            leftButton2_simpleButton.Image = null;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The only button mode with a getter. The value is kept both in m_RightButtonMode, which
        /// the getter returns, and in the button's Tag, which the click and enable logic read.
        /// </summary>
        public virtual EButtonMode RightButtonMode
        {
            get
            {
                return m_RightButtonMode;
            }
            set
            {
                if (SynchronizingObject.InvokeRequired)
                {
                    SynchronizingObject.Invoke(new Deleg(delegate()
                    {
                        RightButtonMode = value;
                    }), null);
                }
                else
                {
                    m_RightButtonMode = value;
                    rightButton2_simpleButton.Tag = value;
                    switch (value)
                    {
                        case EButtonMode.Calc:
                            rightButton2_simpleButton.Text = resMessageText.Navigator_Button_Calculate;
                            rightButton2_simpleButton.ToolTip = "";
                            break;
                        case EButtonMode.Capture:
                            rightButton2_simpleButton.Text = resMessageText.Navigator_Button_Capture;
                            rightButton2_simpleButton.ToolTip = "";
                            break;
                        case EButtonMode.Measure:
                            rightButton2_simpleButton.Text = resMessageText.Navigator_Button_Measure;
                            rightButton2_simpleButton.ToolTip = "";
                            break;
                        case EButtonMode.Reset:
                            rightButton2_simpleButton.Text = resMessageText.Navigator_Button_Reset;
                            rightButton2_simpleButton.ToolTip = "";
                            break;
                        case EButtonMode.Settings:
                            rightButton2_simpleButton.Text = resMessageText.Navigator_Button_Settings;
                            rightButton2_simpleButton.ToolTip = resMessageText.Navigator_Button_Settings_Hint;
                            break;
                        case EButtonMode.Undo:
                            rightButton2_simpleButton.Text = resMessageText.Navigator_Button_Undo;
                            rightButton2_simpleButton.ToolTip = resMessageText.Navigator_Button_Undo_Hint;
                            break;
                        case EButtonMode.Back:
                            rightButton2_simpleButton.Text = resMessageText.Navigator_Button_Back;
                            rightButton2_simpleButton.ToolTip = resMessageText.Navigator_Button_Back_Hint;
                            break;
                        // Apply here uses the default resource text, not m_ApplyButtonString. A
                        // custom Apply text reaches this button only if ApplyButtonString is set
                        // after the mode.
                        case EButtonMode.Apply:
                            rightButton2_simpleButton.Text = resMessageText.Button_Apply_default;
                            rightButton2_simpleButton.ToolTip = "";
                            break;
                        default:
                            rightButton2_simpleButton.Text = "";
                            rightButton2_simpleButton.ToolTip = "";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The getter is private and is used by the Enter/Back key handling to decide whether Apply
        /// may run.
        /// </summary>
        public bool RightButtonEnable
        {
            private get 
            {
                return rightButton2_simpleButton.Enabled;
            }
            set
            {
                if (SynchronizingObject.InvokeRequired)
                {
                    SynchronizingObject.Invoke(new Deleg(delegate()
                    {
                        rightButton2_simpleButton.Enabled = value;
                    }), null);
                }
                else
                {
                    rightButton2_simpleButton.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Text of the instruction label above the pages. The label is set to word-wrap and centre,
        /// so long instructions flow onto more lines.
        /// </summary>
        public string Instruction
        {
            set
            {
                if (SynchronizingObject.InvokeRequired)
                {
                    SynchronizingObject.Invoke(new Deleg(delegate()
                    {
                        instruction_labelControl.Text = value;
                    }), null);
                }
                else
                {
                    instruction_labelControl.Text = value;
                }
            }
        }

        /// <summary>
        /// Stores the Apply caption for later LeftButtonMode calls and also relabels any bottom
        /// button whose Tag is already Apply. For example, if rightButton2 is in Apply mode, its
        /// text changes at once.
        /// </summary>
        public string ApplyButtonString
        {
            set
            {
                if (SynchronizingObject.InvokeRequired)
                {
                    SynchronizingObject.Invoke(new Deleg(delegate()
                    {
                        ApplyButtonString = value;
                    }), null);
                }
                else
                {
                    this.m_ApplyButtonString = value;
                    // The 'is' test comes first because a Tag can hold something other than an
                    // EButtonMode, and unboxing it would throw.
                    if (rightButton2_simpleButton.Tag is EButtonMode && (EButtonMode)rightButton2_simpleButton.Tag == EButtonMode.Apply)
                    {
                        rightButton2_simpleButton.Text = this.m_ApplyButtonString;
                    }

                    if (leftButton2_simpleButton.Tag is EButtonMode && (EButtonMode)leftButton2_simpleButton.Tag == EButtonMode.Apply)
                    {
                        leftButton2_simpleButton.Text = this.m_ApplyButtonString;
                    }
                }
            }
        }

        /// <summary>
        /// Enables or disables whichever of the four buttons currently has Apply in its Tag;
        /// buttons in other modes are left alone. If no button is in Apply mode, nothing changes.
        /// </summary>
        public bool ApplyEnable
        {
            set
            {
                if (SynchronizingObject.InvokeRequired)
                {
                    SynchronizingObject.Invoke(new Deleg(delegate()
                    {
                        ApplyEnable = value;
                    }), null);
                }
                else
                {
                    if (leftButton2_simpleButton.Tag is EButtonMode && (EButtonMode)leftButton2_simpleButton.Tag == EButtonMode.Apply)
                    {
                        leftButton2_simpleButton.Enabled = value;
                    }

                    if (rightButton2_simpleButton.Tag is EButtonMode && (EButtonMode)rightButton2_simpleButton.Tag == EButtonMode.Apply)
                    {
                        rightButton2_simpleButton.Enabled = value;
                    }

                    // The top buttons match only if a subclass has put an EButtonMode into their
                    // Tag through LeftButton or RightButton. The designer gives the top left
                    // button an empty-string Tag, which fails the 'is' test.
                    if (leftButton_simpleButton.Tag is EButtonMode && (EButtonMode)leftButton_simpleButton.Tag == EButtonMode.Apply)
                    {
                        leftButton_simpleButton.Enabled = value;
                    }

                    if (rightButton_simpleButton.Tag is EButtonMode && (EButtonMode)rightButton_simpleButton.Tag == EButtonMode.Apply)
                    {
                        rightButton_simpleButton.Enabled = value;
                    }
                }
            }
        }

        /// <summary>
        /// Same tag-matching scheme as ApplyEnable, applied to buttons in Undo mode.
        /// </summary>
        public bool UndoEnable
        {
            set
            {
                if (SynchronizingObject.InvokeRequired)
                {
                    SynchronizingObject.Invoke(new Deleg(delegate()
                    {
                        UndoEnable = value;
                    }), null);
                }
                else
                {
                    if (leftButton2_simpleButton.Tag is EButtonMode && (EButtonMode)leftButton2_simpleButton.Tag == EButtonMode.Undo)
                    {
                        leftButton2_simpleButton.Enabled = value;
                    }

                    if (rightButton2_simpleButton.Tag is EButtonMode && (EButtonMode)rightButton2_simpleButton.Tag == EButtonMode.Undo)
                    {
                        rightButton2_simpleButton.Enabled = value;
                    }

                    if (leftButton_simpleButton.Tag is EButtonMode && (EButtonMode)leftButton_simpleButton.Tag == EButtonMode.Undo)
                    {
                        leftButton_simpleButton.Enabled = value;
                    }

                    if (rightButton_simpleButton.Tag is EButtonMode && (EButtonMode)rightButton_simpleButton.Tag == EButtonMode.Undo)
                    {
                        rightButton_simpleButton.Enabled = value;
                    }
                }
            }
        }

        /// <summary>
        /// Same tag-matching scheme as ApplyEnable, applied to buttons in Reset mode.
        /// </summary>
        public bool ResetEnable
        {
            set
            {
                if (SynchronizingObject.InvokeRequired)
                {
                    SynchronizingObject.Invoke(new Deleg(delegate()
                    {
                        ResetEnable = value;
                    }), null);
                }
                else
                {
                    if (leftButton2_simpleButton.Tag is EButtonMode && (EButtonMode)leftButton2_simpleButton.Tag == EButtonMode.Reset)
                    {
                        leftButton2_simpleButton.Enabled = value;
                    }

                    if (rightButton2_simpleButton.Tag is EButtonMode && (EButtonMode)rightButton2_simpleButton.Tag == EButtonMode.Reset)
                    {
                        rightButton2_simpleButton.Enabled = value;
                    }

                    if (leftButton_simpleButton.Tag is EButtonMode && (EButtonMode)leftButton_simpleButton.Tag == EButtonMode.Reset)
                    {
                        leftButton_simpleButton.Enabled = value;
                    }

                    if (rightButton_simpleButton.Tag is EButtonMode && (EButtonMode)rightButton_simpleButton.Tag == EButtonMode.Reset)
                    {
                        rightButton_simpleButton.Enabled = value;
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites the bottom right button's text, replacing the label RightButtonMode chose,
        /// without changing its Tag. Clicks still follow the mode.
        /// </summary>
        public string RightButtonString
        {
            set
            {
                if (SynchronizingObject.InvokeRequired)
                {
                    SynchronizingObject.Invoke(new Deleg(delegate()
                    {
                        rightButton2_simpleButton.Text = value;
                    }), null);
                }
                else
                {
                    rightButton2_simpleButton.Text = value;
                }
            }
        }

        /// <summary>
        /// Picture for the bottom right button. Calc and Measurement depend on Mode, so Mode must
        /// be set first.
        /// </summary>
        public virtual EMeasurementImage RightButtonIcon
        {
            set
            {
                if (SynchronizingObject.InvokeRequired)
                {
                    SynchronizingObject.Invoke(new Deleg(delegate()
                    {
                        RightButtonIcon = value;
                    }), null);
                }
                else
                {
                    switch (value)
                    {
                        case EMeasurementImage.Camera:
                            rightButton2_simpleButton.Image = resMeasurementPictures.camera2;
                            break;
                        case EMeasurementImage.StopGreen:
                            rightButton2_simpleButton.Image = resMeasurementPictures.DigPicMPEGPlayer;
                            break;
                        case EMeasurementImage.Setting:
                            rightButton2_simpleButton.Image = resMeasurementPictures.NavigatorConfig24;
                            break;
                        case EMeasurementImage.Calc:
                            // Only Zoom, Focus and None are handled. Any other Mode value leaves
                            // the previous image on the button.
                            switch (Mode)
                            {
                                case ENavigatorControlMode.Zoom:
                                    rightButton2_simpleButton.Image = resMeasurementPictures.NavigatorCalculate24;
                                    break;
                                case ENavigatorControlMode.Focus:
                                    rightButton2_simpleButton.Image = resMeasurementPictures.AbzweigCalculate24;
                                    break;
                                case ENavigatorControlMode.None:
                                    rightButton2_simpleButton.Image = null;
                                    break;
                            }
                            break;
                        case EMeasurementImage.Undo:
                            rightButton2_simpleButton.Image = resMeasurementPictures.NavigatorUndo;
                            break;
                        // Chooses a Zoom or Focus picture and clears it for None; any other Mode
                        // leaves the old image.
                        case EMeasurementImage.Measurement:
                            switch (Mode)
                            {
                                case ENavigatorControlMode.Zoom:
                                    rightButton2_simpleButton.Image = resMeasurementPictures.Navigator24;
                                    break;
                                case ENavigatorControlMode.Focus:
                                    rightButton2_simpleButton.Image = resMeasurementPictures.Abzweig24;
                                    break;
                                case ENavigatorControlMode.None:
                                    rightButton2_simpleButton.Image = null;
                                    break;
                            }
                            break;
                        case EMeasurementImage.Accept:
                            rightButton2_simpleButton.Image = resMeasurementPictures.Ok24;
                            break;
                        default:
                            rightButton2_simpleButton.Image = null;
                            break;
                    }
                }
            }
        }

        #region Page Control

        /// <summary>
        /// Closes the shown page only when one is shown, then resets CurrentPage. After that,
        /// ShowResultPage uses DisplayPage with no animation, while the other Show* methods still
        /// slide.
        /// </summary>
        public void ClearPage()
        {
            if (CurrentPage != null)
            {
                ScrollablePagesControl.ClosePage();
            }
            CurrentPage = null;
        }

        /// <summary>
        /// Slides only when another page, or none, is showing. CurrentPage is set either way, so a
        /// repeated call has no effect.
        /// </summary>
        public void ShowSettingsPage()
        {
            if (CurrentPage != SettingsPage)
            {
                ucScrollablePagesControl1.SlideRight(SettingsPage);
            }
            CurrentPage = SettingsPage;
        }

        /// <summary>
        /// Swaps pages without animation and sets focus directly. The sliding variants leave focus
        /// to ucScrollablePagesControl1_OnFinishedScrolling.
        /// </summary>
        public void ShowSettingsPageNoScroll()
        {
            if (CurrentPage != SettingsPage)
            {
                ucScrollablePagesControl1.DisplayPage(SettingsPage);
            }
            CurrentPage = SettingsPage;

            SetFocus();
        }

        /// <summary>
        /// The slide direction depends on where the user comes from. Coming from the result page
        /// slides right; coming from the settings page or from no page slides left.
        /// </summary>
        public void ShowMeasuringPage()
        {
            if (CurrentPage != MeasuringPage)
            {
                if (CurrentPage == ResultPage)
                {
                    ucScrollablePagesControl1.SlideRight(MeasuringPage);
                }
                else
                {
                    ucScrollablePagesControl1.SlideLeft(MeasuringPage);
                }
            }
            CurrentPage = MeasuringPage;
        }

        public void ShowMeasuringPageNoScroll()
        {
            if (CurrentPage != MeasuringPage)
            {
                ucScrollablePagesControl1.DisplayPage(MeasuringPage);
            }
            CurrentPage = MeasuringPage;

            SetFocus();
        }

        /// <summary>
        /// Marshals itself to the UI thread. It sets up the result page's OK buttons before the
        /// page is shown, so the page never appears with stale button states.
        /// </summary>
        public void ShowResultPage()
        {
            if (SynchronizingObject.InvokeRequired)
            {
                SynchronizingObject.Invoke(new Deleg(delegate()
                {
                    ShowResultPage();
                }), null);
            }
            else
            {
                // enable or disable OK Button
                if (ResultPage is IViMeasurementResult)
                {
                    (ResultPage as IViMeasurementResult).ShowOKButton = (ViewModelBase != null) && ViewModelBase.OKButtonWanted;

                    // Laser result pages keep their own OK-and-save-picture settings; only the
                    // plain OK button is set for them.
                    if (!(ResultPage is IViMeasurementLaserResult))
                    {
                        // Ordinary measurement views offer "OK with picture". Damage-panoramo and
                        // diameter-with-lift views go through the branches below: the first offers
                        // a save-object button only in circumference mode, and the second always
                        // hides it.
                        if (!(this is IViMeasurementDamagePanoramo) &&  !(this is IViMeasurementDiameterWithLift))
                        {
                            (ResultPage as IViMeasurementResult).ShowOkAndSavePicButton = (ViewModelBase != null) && ViewModelBase.OKButtonWanted;
                            (ResultPage as IViMeasurementResult).OkAndSavePicText = resMessageText.TakeMeasValueWithPicture;
                            (ResultPage as IViMeasurementResult).OkAndSavePicButtonImage = EMeasurementImage.PicCamera;
                        }
                        else if(ViewModelBase is IVmMeasurementDamagePanoramo)
                        {
                            // This runs only when the view model is the damage-panoramo kind. If
                            // the view is damage-panoramo but the view model is not, the final
                            // else hides the button.
                            if((ViewModelBase as IVmMeasurementDamagePanoramo).ControlsView.MeasMode == 
                                EMeasureDamagePanoramoMode.MeasureCircumference)
                            {
                                ((ResultPage as IViMeasurementResult)).ShowOkAndSavePicButton = (ViewModelBase != null) && ViewModelBase.OKButtonWanted;
                                ((ResultPage as IViMeasurementResult)).OkAndSavePicText = resMessageText.TakeMeasValueAndSaveObject;
                                (ResultPage as IViMeasurementResult).OkAndSavePicButtonImage = EMeasurementImage.PicCamera2;
                            }
                            else
                            {
                                ((ResultPage as IViMeasurementResult)).ShowOkAndSavePicButton = false;
                            }
                        }
                        else
                        {
                            ((ResultPage as IViMeasurementResult)).ShowOkAndSavePicButton = false;
                        }
                    }
                }

                // From another page, the result page slides in from the left side. From no page it
                // is simply displayed. If it is already current, nothing moves.
                if ((CurrentPage != ResultPage) && CurrentPage != null)
                {
                    ucScrollablePagesControl1.SlideLeft(ResultPage);
                }
                else if(CurrentPage == null)
                {
                    ucScrollablePagesControl1.DisplayPage(ResultPage);
                }
                CurrentPage = ResultPage;
            }
        }

        #endregion

        #region protected properties

        /// <summary>
        /// These getters give subclasses access to the designer-created controls, for example to
        /// put an EButtonMode into a top button's Tag.
        /// </summary>
        protected SimpleButton LeftButton
        {
            get
            {
                return this.leftButton_simpleButton;
            }
        }

        protected SimpleButton LeftButton2
        {
            get
            {
                return this.leftButton2_simpleButton;
            }
        }

        protected SimpleButton RightButton
        {
            get
            {
                return this.rightButton_simpleButton;
            }
        }

        protected SimpleButton RightButton2
        {
            get
            {
                return this.rightButton2_simpleButton;
            }
        }

        protected LabelControl InstructionImageControl
        {
            get
            {
                return this.instructionImage_labelControl;
            }
        }

        protected LabelControl InstructionControl
        {
            get
            {
                return this.instruction_labelControl;
            }
        }

        protected ucScrollablePagesControl ScrollablePagesControl
        {
            get
            {
                return this.ucScrollablePagesControl1;
            }
        }

        #endregion

        #region member functions

        /// <summary>
        /// Navigator mode that the icon setters read when choosing between Zoom and Focus pictures.
        /// Setting it does not update icons already shown.
        /// </summary>
        protected ENavigatorControlMode Mode
        {
            get
            {
                return m_Mode;
            }
            set
            {
                m_Mode = value;
            }
        }

        #endregion

        #region private members

        private EButtonMode m_RightButtonMode;

        private ENavigatorControlMode m_Mode;

        #endregion

        #region eventHandlers

        /// <summary>
        /// With savePicture true, the view model gets OnClickSavePicAndOKButton; otherwise
        /// OnClickOKButton. The second call needs the view model to also implement IVmMeasurement,
        /// or the cast throws.
        /// </summary>
        protected void OnTransferResults(bool savePicture)
        {
            // Send Ok to ViewModel
            if (ViewModelBase != null)
            {
                if (savePicture)
                {
                    ViewModelBase.OnClickSavePicAndOKButton();
                }
                else
                {
                    ((IVmMeasurement)ViewModelBase).OnClickOKButton();
                }
            }

            // Close Control
            if (this.CloseRequested != null)
            {
                // Close is requested even when no view model is attached, so the page closes
                // either way.
                this.CloseRequested();
            }
        }

        #endregion

        #region Button Handler

        /// <summary>
        /// Shared handler for all four navigation buttons. The action comes from the EButtonMode in
        /// the clicked button's Tag, so a button with no enum Tag, such as the top left one by
        /// default, does nothing on click.
        /// </summary>
        private void simpleButton_Click(object sender, EventArgs e)
        {
            // Checked first because the Tag may be a string or null; only an EButtonMode can be
            // switched on.
            if (((SimpleButton)sender).Tag is EButtonMode)
            {
                switch ((EButtonMode)((SimpleButton)sender).Tag)
                {
                    case EButtonMode.Calc:
                        ViewModelBase.OnClickCalc();
                        break;
                    case EButtonMode.Capture:
                        ViewModelBase.OnClickCapture();
                        break;
                    case EButtonMode.Measure:
                        ViewModelBase.OnClickMeasuring();
                        break;
                    case EButtonMode.Reset:
                        ViewModelBase.OnClickReset();
                        break;
                    case EButtonMode.Settings:
                        ViewModelBase.OnClickSettings();
                        break;
                    case EButtonMode.Undo:
                        ViewModelBase.OnClickUndo();
                        break;
                    case EButtonMode.Back:
                        ViewModelBase.OnClickBack();
                        break;
                    case EButtonMode.Apply:
                        ViewModelBase.OnClickApply();
                        break;
                    case EButtonMode.Cancel:
                        ViewModelBase.OnClickCancel();
                        break;
                }
            }
        }


        /// <summary>
        /// Load, Save and Click belong to the debug group, which the constructor hides. Load and
        /// Save call the view model without a null check; Click checks first.
        /// </summary>
        private void load_simpleButton_Click(object sender, EventArgs e)
        {
            ViewModelBase.OnClickLoad();
        }

        private void save_simpleButton_Click(object sender, EventArgs e)
        {
            ViewModelBase.OnClickSave();
        }

        private void click_simpleButton_Click(object sender, EventArgs e)
        {
            if (ViewModelBase != null)
            {
                ViewModelBase.OnClickClick();
            }
        }

        /// <summary>
        /// Lets the shown sub-page and this control's shortcuts handle a key before the base class.
        /// Returning true stops the key here; false passes it on to normal processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            
            bool Result = ProcessCmdKeyIntern(ref msg, keyData);
            if (!Result)
            {
                Result = base.ProcessCmdKey(ref msg, keyData);
            }
            return Result;
        }

        /// <summary>
        /// Tries focus targets in order: the current page's own IFocusable logic, then the page
        /// control itself, then the enabled bottom right button, then the enabled top right button.
        /// It stops at the first success and returns false only if all fail.
        /// </summary>
        public bool SetFocus()
        {
            bool rc = false;

            IFocusable iFocus = CurrentPage as IFocusable;
            if(iFocus != null)
            {
                rc = iFocus.SetFocus();
            }

            // Reached when the page is not IFocusable or its SetFocus declined.
            if (!rc && CurrentPage != null)
            {
                rc = CurrentPage.Focus();
            }

            // Disabled buttons are skipped because a disabled control cannot take focus.
            if (!rc && rightButton2_simpleButton.Enabled)
            {
                rc = rightButton2_simpleButton.Focus();
            }

            if (!rc && rightButton_simpleButton.Enabled)
            {
                rc = rightButton_simpleButton.Focus();
            }

            return rc;
        }

        /// <summary>
        /// Gives the current result or measuring page the first chance to handle the key, through
        /// its own ProcessCmdKeyIntern. Only keys it does not take fall through to the shortcut
        /// switch below.
        /// </summary>
        public bool ProcessCmdKeyIntern(ref Message msg, Keys keyData)
        {
            bool Result = false;
            // Only the page on screen gets the key. A settings page, or a page without the
            // interface, skips straight to the shortcuts.
            if (CurrentPage == ResultPage && ResultPage is IViMeasurementResult)
            {
                Result = (ResultPage as IViMeasurementResult).ProcessCmdKeyIntern(ref msg, keyData);
            }

            if (CurrentPage == MeasuringPage && MeasuringPage is IViMeasurementMeasuringPage)
            {
                Result = (MeasuringPage as IViMeasurementMeasuringPage).ProcessCmdKeyIntern(ref msg, keyData);
            }

            // A key the sub-page consumed must not also trigger the control-level shortcut.
            if (Result)
            {
                return Result;
            }

                // Keys without a case here leave Result false, so ProcessCmdKey passes them to the
                // base class.
                switch (keyData)
                {
                    // Escape asks the host to close the page. It counts as handled only if someone
                    // listens to CloseRequested.
                    case Keys.Escape:
                        if (this.CloseRequested != null)
                        {
                            this.CloseRequested();
                            Result = true;
                        }
                        break;
					// Alt+Backspace, Backspace and Enter share one branch. It acts only when the
					// focused control is not a SimpleButton, so a focused button keeps its own
					// Enter behaviour.
					case Keys.Back | Keys.Alt:
                    case Keys.Back:
                    case Keys.Enter:
                        // Measure Result right Oder Back Button
                        if (!(Win32UserApi.GetFocusedControl() is SimpleButton))
                        {
                            if (CurrentPage == SettingsPage)
                            {
                                ViewModelBase.OnClickBack();
                                Result = true;
                            }
                            else if (this is ucMeasurementDiameterWithLift)
                            {
                                // In the diameter-with-lift view the key is consumed even when
                                // Apply is disabled. This keeps Enter from reaching other controls
                                // while Apply cannot run.
                                if (RightButtonEnable)
                                {
                                    ViewModelBase.OnClickApply();
                                }
                                Result = true;
                            }
                        }

                        break;


                    case Keys.I | Keys.Control:
                        if (CurrentPage != SettingsPage)
                        {
                            ViewModelBase.OnClickSettings();
                            Result = true;
                        }
                        break;

                    // Ctrl+N (reset), Ctrl+D (capture) and Ctrl+R (undo) always reach the view
                    // model and are always consumed, whatever page is shown.
                    case Keys.N | Keys.Control:
                        ViewModelBase.OnClickReset();
                        Result = true;
                        break;


                    case Keys.D | Keys.Control:
                        ViewModelBase.OnClickCapture();
                        Result = true;
                        break;

                    case Keys.R | Keys.Control:
                        ViewModelBase.OnClickUndo();
                        Result = true;
                        break;
                }
            return Result;
        }

        #endregion

        #region clean up

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only the base class
        /// disposal does work. The child controls are disposed through the Controls collection by
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Builds the designer layout first, because the next line needs debug_layoutControlItem3
        /// to exist.
        /// </summary>
        public ucImageMeasureControl()
        {
            InitializeComponent();

            // The debug group's labels and Load, Save and Click buttons start hidden; a subclass
            // must set the item visible to use them.
            debug_layoutControlItem3.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// The field initializer runs before the constructor body, so LeftButtonMode Apply has a
        /// default caption even before ApplyButtonString is set.
        /// </summary>
        private String m_ApplyButtonString = resMessageText.Button_Apply_default;

        /// <summary>
        /// After each animated page change, focus moves into the new page. The sliding Show*
        /// methods do not set focus themselves and rely on this handler.
        /// </summary>
        private void ucScrollablePagesControl1_OnFinishedScrolling(object sender, EventArgs e)
        {
            SetFocus();
        }
    }
}
