/*
 * A vertical slider: a label carrying the track image moves over a progress bar, and Value runs
 * from 0 at the bottom to 100 at the top. The constructor registers the control as an application
 * message filter, so PreFilterMessage sees messages from the application's message loop and acts
 * only on those aimed at the progress bar, its child controls or the slider label. A left button
 * down or pointer enter starts a drag, mouse moves and pointer updates continue it through
 * SetLabelControlPosition, and a button up or pointer leave ends it. Each position becomes Value,
 * the label is placed by SetLabelControlMoveTop, and OnTrackbarChanged fires when the value
 * differs from the last one reported; SetValue does the same for callers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Filtering;

namespace MIRAVEL.Gui.DevExp.Common
{
    [ToolboxItem(true)]
    public partial class ucMiravelTrackbar : XtraUserControl, IMessageFilter
    {
        #region PreFilterMessage

        /// <summary>
        /// Win32 window message identifiers that PreFilterMessage compares against Message.Msg.
        /// </summary>
        internal const int WM_PARENTNOTIFY = 0x210;
        internal const int WM_NCPOINTERUPDATE = 0x241;  // WM_POINTERFIRST
        internal const int WM_NCPOINTERDOWN = 0x242;
        internal const int WM_NCPOINTERUP = 0x243;
        internal const int WM_POINTERUPDATE = 0x245;
        internal const int WM_POINTERDOWN = 0x246;
        internal const int WM_POINTERUP = 0x247;
        internal const int WM_POINTERENTER = 0x249;
        internal const int WM_POINTERLEAVE = 0x24A;
        internal const int WM_POINTERACTIVATE = 0x24B;
        internal const int WM_POINTERCAPTURECHANGED = 0x24C;
        internal const int WM_POINTERWHEEL = 0x24E;
        internal const int WM_POINTERHWHEEL = 0x24F;
        internal const int WM_MOUSEMOVE = 0x0200;
        internal const int WM_LBUTTONDOWN = 0x0201;
        internal const int WM_LBUTTONUP = 0x0202;

        #endregion

        #region Variables

        /// <summary>
        /// True while a drag is in progress; move messages are ignored while it is false.
        /// </summary>
        bool m_Moving;
        /// <summary>
        /// True when the drag began with WM_POINTERENTER, whose coordinates are screen coordinates
        /// rather than client coordinates.
        /// </summary>
        bool m_MovingTouch;
        public uint m_PointerId;
        Point m_Touchpoint;
        /// <summary>
        /// Last value reported through OnTrackbarChanged, so the event fires once per change rather
        /// than on every move.
        /// </summary>
        int m_OldValue;
        int m_Value = 0;
        int m_MinValue = 0;
        bool m_ShowSliderButton = true;

        #endregion

        #region Properties

        /// <summary>
        /// Appended after the number in the slider label, for example 42 becomes "42%".
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Einheit des Values, falls der Value als Text im SliderButton sichtbar ist.")]
        [DefaultValue("%")]
        public string ValueAsStringUnitString { get; set; } = "%";

        #endregion

        #region ctor
        /// <summary>
        /// Constructor
        /// </summary>
        public ucMiravelTrackbar()
        {
            // The filter is registered for the application's message loop, not just this control,
            // so PreFilterMessage has to check which window each message belongs to.
            InitializeComponent();
            //Register MessageFilter for Touch or Mousemovement

            Application.AddMessageFilter(this);
        }
        #endregion
        #region public Properties

        public ucCriticalProgressBar CriticalProgressBar
        {
            get { return ucCriticalProgressBar1; }
        }

        #endregion
        #region private Methods
        /// <summary>
        /// Sets the LabelControl X, Y Coordinates so that it is positioned
        /// on the MousePointer Position
        /// </summary>
        /// <param name="m">Windows Message</param>
        private void SetLabelControlPosition(Message m, Control sender)
        {

            // The low word of LParam is x and the high word is y, both read as unsigned 16-bit
            // values, so a negative y appears as a number near 65535.
            int xPos = (int)(m.LParam.ToInt64() & 0xffff);
            int yPos = (int)((m.LParam.ToInt64() & 0xffff0000L) >> 16);

            //MouseMovement manchmal kurzzeitig auf 65280 obwohl repeated
            if (!m_MovingTouch)
            {
                // Mouse y values above 65000 are dropped without moving the slider.
                if (yPos > 65000) return;
                // Mouse coordinates are relative to the window that received the message. The
                // label's Top, or a progress bar child's Top, is added to bring y into the
                // containing control's frame. No offset is added when the sender is the progress
                // bar itself.
                if (sender == labelControlMove)
                    yPos += labelControlMove.Top;
                else if (sender.Parent != null)
                {
                    if (sender.Parent == ucCriticalProgressBar1)
                        yPos += sender.Top;
                }
            }
            else
            {
                m_Touchpoint.X = xPos;
                m_Touchpoint.Y = yPos;
                // Pointer coordinates are screen positions and are converted to this control's
                // client area.
                m_Touchpoint = this.PointToClient(m_Touchpoint);
                yPos = m_Touchpoint.Y;
            }


            int labelControlMoveHeightHalf = labelControlMove.Height / 2;

            // Clamps y so the label's centre stays inside the track. With Height 200 and a label
            // height of 20, y is held between 10 and 188.
            if (yPos <= labelControlMoveHeightHalf)
                yPos = labelControlMoveHeightHalf;
            else if (yPos >= Height - labelControlMoveHeightHalf - 2)
                yPos = Height - labelControlMoveHeightHalf - 2;


            // Maps y to a percentage, with the top giving 100. With Height 200, half 10 and y 100:
            // (200-110)*100/180 = 50. The setter then applies MinValue and the cap of 100.
            Value = (this.Height - (yPos + labelControlMoveHeightHalf)) * 100 / (this.Height - (2 * labelControlMoveHeightHalf));
            // Repositions using the clamped Value, even when the slider button is hidden.
            SetLabelControlMoveTop(Value);

            if (m_OldValue != this.Value)
            {
                m_OldValue = this.Value;
                if (OnTrackbarChanged != null)
                    OnTrackbarChanged(this, null);
            }

        }

        private void SetLabelControlMoveTop(int aValue)
        {
            // The label top is Height - y1 - y2 - 1. With Height 200, label height 20 and value 50
            // this gives 200-100-10-1 = 89; value 100 gives -1 and value 0 gives 179.
            double y1 = ((double)aValue * Height) / 100.0;
            double y2 = labelControlMove.Height - ((double)aValue * labelControlMove.Height) / 100.0;
            labelControlMove.Top = (int)(this.Height - y1 - y2 - 1);
        }

        #endregion
        #region public Methods
        /// <summary>
        /// Sets the Trackbars Position from outside
        /// </summary>
        /// <param name="aValue">0 (Null) - 100 (NULL)</param>
        public void SetValue(int aValue)
        {
            // Clamps to 0..100 and ignores MinValue, unlike the Value setter.
            if (aValue < 0) 
                aValue = 0;
            else if (aValue > 100)
                aValue = 100;

            SetLabelControlMoveTop(aValue);

            // The field, the label text and the event are updated only when the value differs from
            // the last reported one; the label is moved either way.
            if (m_OldValue != aValue)
            {
                m_OldValue = aValue;
                m_Value = aValue;
                
                if (this.ShowValueAsTextInSliderButton)
                    labelControlMove.Text = this.m_Value.ToString() + this.ValueAsStringUnitString;
                

                // The event is raised with null arguments, here and after a drag.
                if (OnTrackbarChanged != null)
                    OnTrackbarChanged(this, null);
            }
        }

        #endregion
        #region Events
        /// <summary>
        /// Is fired if the Slider is moved with the mouse
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Trackbar wurde bewegt")]
        public event EventHandler OnTrackbarChanged;
        #endregion

        #region ShowSliderButton Property
        [Category("MIRAVEL")]
        [Description("Sichtbarkeit des Sliders. Hinweis: Schaltet nicht die Bedienbarkeit der Trackbar aus!")]
        public bool ShowSliderButton
        {
            get { return m_ShowSliderButton; }
            set 
            {
                m_ShowSliderButton = value;

                // Only hides the label; SetSliderPosition then stops moving it.
                this.labelControlMove.Visible = value;
            }
        }
        #endregion

        #region UpdateValue oben
        [Category("MIRAVEL")]
        [Description("Bei sichtbarem SliderButton kann hierin der Value als Text angezeigt werden")]
        [DefaultValue(false)]
        public bool ShowValueAsTextInSliderButton
        {
            get;
            set; 
        }

        #endregion

        #region Value Property

        public int Value
        {
            get { return m_Value; }
            set 
            { 
                // Clamps to MinValue..100. With MinValue 20, setting 5 gives 20 and setting 150
                // gives 100. Setting this property does not raise OnTrackbarChanged.
                m_Value = value < this.MinValue ? this.MinValue : value;

                if (m_Value > 100)
                {
                    m_Value = 100;
                }

                SetSliderPosition(this.Value); 

            }
        }
        #endregion

        #region ActualValue Property
        /// <summary>
        /// Passes straight through to the progress bar's fill value and is independent of the
        /// slider's Value.
        /// </summary>
        public int ActualValue
        {
            get { return this.ucCriticalProgressBar1.Value; }
            set { this.ucCriticalProgressBar1.Value = value; }
        }
        #endregion

        #region UpdateSliderPosition
        private void SetSliderPosition(int aValue)
        {
            //Controls auf dem Blackprogressbar updaten

            if (this.ShowSliderButton)
                SetLabelControlMoveTop(aValue);

            
            if(this.ShowValueAsTextInSliderButton)
                this.labelControlMove.Text = aValue.ToString() + this.ValueAsStringUnitString;
        }
        #endregion

        #region MinValue Property
        /// <summary>
        /// Somit kann www von außen die Trackbar manipuliert werden
        /// </summary>
        public int MinValue
        {
            get { return m_MinValue; }
            set 
            {
                m_MinValue = value;
                // Moves the label to the MinValue position but leaves Value unchanged.
                this.SetLabelControlMoveTop(this.MinValue);
            }
        }

        
        #endregion

 

        #region IMessageFilter Members

        /// <summary>
        /// PreFilterMethode um die Messages zum Slider zu manipultieren
        /// wenn es sich um die Touch oder MouseMove Mesages handelt, lasse ich alle anderen in Ruhe
        /// </summary>
        /// <param name="m">Windows Message</param>
        /// <returns></returns>
        public bool PreFilterMessage(ref Message m)
        {
            Control sender = Control.FromHandle(m.HWnd);


            // Only messages whose target window is the progress bar, the label or a direct child
            // of the progress bar are handled.
            if (sender == ucCriticalProgressBar1 || sender == labelControlMove || (sender != null && sender.Parent == ucCriticalProgressBar1))
            {
                switch (m.Msg)
                {
                    case WM_MOUSEMOVE:
                    case WM_POINTERUPDATE:
                        {

                            // For pointer messages the low word of WParam is the pointer id. For
                            // mouse messages it holds the key-state flags, so a mouse drag
                            // continues only while those flags match the ones recorded at button
                            // down.
                            uint pointerID = (uint)(m.WParam.ToInt32() & 0xffff);
                            if (m_Moving && pointerID == m_PointerId)
                            {
                                SetLabelControlPosition(m, sender);
                            }
                        }
                        break;
                    case WM_LBUTTONUP:
                    case WM_POINTERLEAVE:
                        m_Moving = false;
                        m_MovingTouch = false;
                        break;
                    case WM_LBUTTONDOWN:
                        // The click itself moves the slider before the drag starts.
                        SetLabelControlPosition(m, sender);
                        m_Moving = true;
                        m_MovingTouch = false;
                        m_PointerId = (uint)(m.WParam.ToInt32() & 0xffff);
                        break;
                    case WM_POINTERENTER:
                        {
                            m_Moving = true;
                            m_MovingTouch = true;
                            m_PointerId = (uint)(m.WParam.ToInt32() & 0xffff);
                        }
                        break;
                }
            }

            // Returning false lets every message continue to its control, so clicks and moves
            // still reach the label and the progress bar.
            return false;
        }

        #endregion


    }
}
