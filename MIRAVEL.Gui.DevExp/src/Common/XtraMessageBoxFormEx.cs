/*
 * Message box form that opens at StartLocation. DoShowDialog switches to manual positioning and
 * sets Location before showing, so an unset StartLocation places it at (0, 0).
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Common
{
    public class XtraMessageBoxFormEx : XtraMessageBoxForm
    {
        public Point StartLocation { get; set; }

        protected override DialogResult DoShowDialog(IWin32Window aWindow)
        {
            StartPosition = FormStartPosition.Manual;
            Location = StartLocation;
            return base.DoShowDialog(aWindow);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(XtraMessageBoxFormEx));
            this.SuspendLayout();
            // 
            // XtraMessageBoxFormEx
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "XtraMessageBoxFormEx";
            this.ResumeLayout(false);
        }
    }
}
