/*
 * Hosts a header strip with a caption label and close, scroll-left and scroll-right buttons,
 * exposing each part's text, image, tooltip, visibility and enabled state as properties that pass
 * straight through to the child controls. Button clicks are forwarded as three public events,
 * raised with the header itself as sender. SetButtonsPosition lays the buttons out from the right
 * edge and stretches the label into the space left over. It reads each part's current visibility,
 * so it has to run after visibility changes for the layout to match them.
 */
using System;
using System.Reflection;
using log4net;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Common.ScrollablePagesControl
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ScrollablePageHeader : DevExpress.XtraEditors.XtraUserControl
    {
        public event EventHandler OnClickCloseButton;
        public event EventHandler OnClickGoLeftButton;
        public event EventHandler OnClickGoRightButton;
        /// <summary>
        /// One logger shared by all instances and named after this class; in this class only
        /// ScrollLeftButtonVisible writes to it.
        /// </summary>
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public int m_MaxHeight = 36;

        public ScrollablePageHeader()
        {
            InitializeComponent();
        }

        public string CloseButtonTooltip
        {
            get { return this.BtnClose.ToolTip; }
            set { this.BtnClose.ToolTip = value; }
        }

        public bool CloseButtonVisible
        {
            get { return this.BtnClose.Visible; }
            set { this.BtnClose.Visible = value; }
        }

        public System.Drawing.Image HeaderImage
        {
            get { return this.LblHeader.Appearance.Image; }
            set { this.LblHeader.Appearance.Image = value; }
        }

        public string HeaderText
        {
            get { return this.LblHeader.Text; }
            set { this.LblHeader.Text = value; }
        }

        public bool HeaderVisible
        {
            get { return this.LblHeader.Visible; }
            set { this.LblHeader.Visible = value; }
        }

        public bool ScrollLeftButtonEnabled
        {
            get { return this.BtnScrollLeft.Enabled; }
            set { this.BtnScrollLeft.Enabled = value; }
        }

        public System.Drawing.Image ScrollLeftButtonImage
        {
            get { return this.BtnScrollLeft.Image; }
            set { this.BtnScrollLeft.Image = value; }
        }

        public string ScrollLeftButtonTooltip
        {
            get { return this.BtnScrollLeft.ToolTip; }
            set { this.BtnScrollLeft.ToolTip = value; }
        }

        public bool ScrollLeftButtonVisible
        {
            // Windows Forms reports Visible as false while the header or one of its parents is
            // hidden, so this can read false right after being set to true.
            get { return this.BtnScrollLeft.Visible; }
            set
            {
                // Logs the requested value and then the value read back, each only when info
                // logging is on, so the two entries show whether the change took effect.
                if (Log.IsInfoEnabled)
                {
                    Log.Info("Setze LeftButtonVisible - " + value.ToString());
                }
                this.BtnScrollLeft.Visible = value;
                if (Log.IsInfoEnabled)
                {
                    Log.Info("Gesetzt - LeftButton.Visible = " + this.BtnScrollLeft.Visible.ToString());
                }

            }
        }

        public bool ScrollRightButtonEnabled
        {
            get { return this.BtnScrollRight.Enabled; }
            set { this.BtnScrollRight.Enabled = value; }
        }

        public System.Drawing.Image ScrollRightButtonImage
        {
            get { return this.BtnScrollRight.Image; }
            set { this.BtnScrollRight.Image = value; }
        }

        public string ScrollRightButtonTooltip
        {
            get { return this.BtnScrollRight.ToolTip; }
            set { this.BtnScrollRight.ToolTip = value; }
        }

        public bool ScrollRightButtonVisible
        {
            get { return this.BtnScrollRight.Visible; }
            set { this.BtnScrollRight.Visible = value; }
        }

        /// <summary>
        /// Right-aligns the close button, puts the right scroll button just left of it, and fits
        /// the label between the left scroll button and the first visible control on the right; the
        /// left scroll button's own position is never changed here. Example: Width 300,
        /// Margin.Right 3 and both right buttons 30 wide put close at 267 and scroll-right at 267 -
        /// 3 - 30 = 234; with the left button hidden and Margin.Left 3, the label starts at 3 and
        /// is 234 - 3 - 3 = 228 wide.
        /// </summary>
        public void SetButtonsPosition()
        {
            // Suspending layout keeps each Left and Width assignment from triggering its own
            // relayout; ResumeLayout at the end applies them together.
            this.SuspendLayout();

            if (this.BtnClose.Visible)
            {
                this.BtnClose.Left = this.Width - this.Margin.Right - this.BtnClose.Width;
            }

            if (this.BtnScrollRight.Visible && this.BtnClose.Visible)
            {
                this.BtnScrollRight.Left = this.BtnClose.Left - this.Margin.Right - this.BtnScrollRight.Width;
            }
            else if (this.BtnScrollRight.Visible && !this.BtnClose.Visible)
            {
                this.BtnScrollRight.Left = this.Width - this.Margin.Right - this.BtnScrollRight.Width;
            }

            if (this.ScrollLeftButtonVisible && this.LblHeader.Visible)
            {
                this.LblHeader.Left = this.BtnScrollLeft.Left + this.BtnScrollLeft.Width + this.Margin.Left;
            }
            else if (!this.ScrollLeftButtonVisible && this.LblHeader.Visible)
            {
                this.LblHeader.Left =  this.Margin.Left;
            }

            // Each branch needs the label visible, so a hidden label keeps its previous width.
            if (this.LblHeader.Visible && this.BtnScrollRight.Visible)
            {
                this.LblHeader.Width = this.BtnScrollRight.Left - this.LblHeader.Left - this.Margin.Right;
            }
            else if (this.LblHeader.Visible && !this.BtnScrollRight.Visible && this.BtnClose.Visible)
            {
                this.LblHeader.Width = this.BtnClose.Left - this.LblHeader.Left - this.Margin.Right;
            }
            else if (this.LblHeader.Visible && !this.BtnScrollRight.Visible && !this.BtnClose.Visible)
            {
                this.LblHeader.Width = this.Width - this.LblHeader.Left - this.Margin.Right;
            }

            this.ResumeLayout();
        }
        #region Functions
        /// <summary>
        /// The null check avoids raising with no subscribers, and the header, not the clicked
        /// button, is passed as sender.
        /// </summary>
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            if (OnClickCloseButton != null)
            {
                OnClickCloseButton(this, e);
            }
        }

        private void ButtonGoLeft_Click(object sender, EventArgs e)
        {
            if (OnClickGoLeftButton != null)
            {
                OnClickGoLeftButton(this, e);
            }
        }

        private void ButtonGoRight_Click(object sender, EventArgs e)
        {
            if (OnClickGoRightButton != null)
            {
                OnClickGoRightButton(this, e);
            }
        }
        #endregion
    }
}
