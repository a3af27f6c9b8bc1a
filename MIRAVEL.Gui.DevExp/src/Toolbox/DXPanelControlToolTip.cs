/*
 * A DevExpress panel that shows a tooltip with its Hint and Title texts at the point where the
 * user clicks, and hides it when the mouse leaves. Click and MouseLeave are wired only in user
 * mode. Each click rebuilds the tooltip info through GetObjectInfo, which takes its type and delay
 * from the panel's own ToolTipController. Duration reads and writes that controller's display
 * time.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;

using MIRAVEL.Common.Tools;

namespace MIRAVEL.Gui.DevExp.Toolbox
{
    public class DXPanelControlToolTip : PanelControl, IToolTipControlClient
    {
        private ToolTipControlInfo m_ToolTipControlInfo = null;
        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.ToolTipController toolTipController;

        public DXPanelControlToolTip()
        {
            InitializeComponent();
            

            if (ExecutionMode.IsUserMode)
            {
                this.Click += new System.EventHandler(DXPanelControlToolTip_Click);
                this.MouseLeave += new System.EventHandler(DXPanelControlToolTip_MouseLeave);
            }
        }

        private void DXPanelControlToolTip_MouseLeave(object sender, System.EventArgs e)
        {
            toolTipController.HideHint();
        }

        private void DXPanelControlToolTip_Click(object sender, System.EventArgs e)
        {
            toolTipController.HideHint();
            // Hiding first forces a fresh show even while a hint is visible. The point passed in
            // is ignored, because GetObjectInfo reads the current mouse position itself.
            toolTipController.ShowHint(GetObjectInfo(Control.MousePosition));
        }

        public ToolTipControlInfo GetObjectInfo(Point aPoint)
        {
            m_ToolTipControlInfo = new ToolTipControlInfo();

            // The object key joins the control name with the mouse position, so each click spot
            // gets its own key. For example, a panel named p clicked at (10,20) gets "p" followed
            // by that point's text.
            m_ToolTipControlInfo.Object = this.Name + Control.MousePosition.ToString();

            m_ToolTipControlInfo.Text = Hint;
            m_ToolTipControlInfo.Title = Title;
            m_ToolTipControlInfo.ToolTipPosition = Control.MousePosition;
            m_ToolTipControlInfo.ToolTipType = toolTipController.ToolTipType;
            // The tooltip opens after the controller's InitialDelay and uses its ToolTipType, so
            // changes to the controller apply to the next click.
            m_ToolTipControlInfo.Interval = toolTipController.InitialDelay;
            return m_ToolTipControlInfo;
        }

        [Category("ToolTip"),
        DefaultValue(true)]
        public bool ShowToolTips { get; set; } = true;
        [Category("ToolTip")]
        public string Hint { set; get; }
        [Category("ToolTip")]
        public string Title { get; set; }
        [Category("ToolTip")]
        public int Duration
        {
            get { return toolTipController.AutoPopDelay; }
            set { toolTipController.AutoPopDelay = value; }
        }

        /// <summary>
        /// Disposing the container also disposes the ToolTipController, which InitializeComponent
        /// created inside it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
