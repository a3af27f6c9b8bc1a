/*
 * Base user control, hidden from the designer toolbox, that gives derived controls a helper for
 * running an action on the thread that owns a control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Toolbox
{
    [ToolboxItem(false)]
    public class DXBase : XtraUserControl
    {
        #region Properties

        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DXBase));
            this.SuspendLayout();
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.MinimumSize = new System.Drawing.Size(0, 20);
            this.Name = "DXBase";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// If necessary missing the thread issue
        /// </summary>
        protected void InvokeIfNecessary(Action aFunction)
        {
            InvokeIfNecessary(this, aFunction);
        }

        /// <summary>
        /// Off the owning thread, the action is queued with BeginInvoke and this method returns
        /// before it runs. On the owning thread, the action runs at once, synchronously.
        /// </summary>
        public static void InvokeIfNecessary(Control aSynControl, Action aFunction)
        {
            if (aSynControl.InvokeRequired)
            {
                aSynControl.BeginInvoke(new MethodInvoker(aFunction));
            }
            else
            {
                aFunction.Invoke();
            }
        }

        #endregion
    }
}
