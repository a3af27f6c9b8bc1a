/*
 * Form base that keeps its size, position and window state in the configuration store, under keys
 * built from ConfigWindowName plus .Left, .Top, .Width, .Height and .FormWindowState. Load
 * restores these values and replaces sizes under 50 pixels with DefaultWidth and DefaultHeight. It
 * falls back to SetDefaultLocation when the bounds touch no screen or reading fails, and
 * FormClosed writes the values back. IsVisibleAtStartup reads the name.Visible key.
 */
using System.Reflection;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Common
{
    using System;
    using System.Drawing;

    using log4net;

    public class BaseForm : DevExpress.XtraEditors.XtraForm
    {
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);
        private System.ComponentModel.IContainer components;
        public string ConfigWindowName { get; private set; }

        protected int DefaultWidth { get; set; }
        protected int DefaultHeight { get; set; }

        /// <summary>
        /// The parameterless constructor only applies the designer layout; it sets no configuration
        /// name or defaults and hooks no load or close handlers.
        /// </summary>
        private BaseForm()
        {
            this.InitializeComponent();
        }

        public BaseForm(string aConfigWindowName, int aDefaultWidth, int aDefaultHeight)
        {
            this.InitializeComponent();

            this.ConfigWindowName = aConfigWindowName;
            this.DefaultWidth = aDefaultWidth;
            this.DefaultHeight = aDefaultHeight;

            // Restoring is tied to Load, which runs before the form is first shown, and saving is
            // tied to FormClosed.
            this.FormClosed += this.BaseForm_FormClosed;
            this.Load += BaseForm_Load;
        }

        private void BaseForm_Load(object aSender, EventArgs aE)
        {
            this.LoadWindowStatus();
        }

        private void BaseForm_FormClosed(object aSender, FormClosedEventArgs aE)
        {
            // When the close event arrives off the UI thread, the save is marshalled to it,
            // because saving reads and changes form properties.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(this.SaveWindowStatus));
            }
            else
            {
                this.SaveWindowStatus();
            }
        }

        protected void SaveWindowStatus()
        {
            // A form that is already hidden writes nothing, so the previously stored values stay.
            if (this.Visible)
            {
                // A minimized state is never stored, so the earlier stored state is kept and the
                // form never reopens minimized.
                if (this.WindowState != FormWindowState.Minimized)
                {
                    MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Instance
                        .SetValue(this.ConfigWindowName + ".FormWindowState", (int)this.WindowState);
                }

                // Switching to Normal first makes Width, Height, Left and Top report the restored
                // bounds instead of the screen-filling size of a maximized form.
                WindowState = FormWindowState.Normal;
                Visible = false;

                MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Instance.SetValue(this.ConfigWindowName + ".Width", this.Width);
                MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Instance.SetValue(this.ConfigWindowName + ".Height", this.Height);
                MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Instance.SetValue(this.ConfigWindowName + ".Left", this.Left);
                MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Instance.SetValue(this.ConfigWindowName + ".Top", this.Top);
            }
        }

        protected void LoadWindowStatus()
        {
            try
            {
                // Normal is set first so the loaded bounds apply to the restored window; a stored
                // maximized state is applied only at the end.
                this.WindowState = FormWindowState.Normal;

                // Each read passes the current property value as the default, so a missing key
                // keeps the designer value; a stored value that is not an int makes the cast throw
                // into the catch.
                this.Left =
                    (int)
                    MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Instance.GetValue(
                        this.ConfigWindowName + ".Left", this.Left);
                this.Top = (int)MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Instance.GetValue(
                        this.ConfigWindowName + ".Top", this.Top);
                this.Width =
                    (int)
                    MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Instance.GetValue(
                        this.ConfigWindowName + ".Width", this.Width);
                // Widths under 50 pixels count as unusable: a stored 30 becomes DefaultWidth,
                // while 50 is kept.
                if (this.Width < 50)
                {
                    this.Width = DefaultWidth;
                }

                this.Height =
                    (int)
                    MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Instance.GetValue(
                        this.ConfigWindowName + ".Height", this.Height);
                if (this.Height < 50)
                {
                    this.Height = DefaultHeight;
                }

                // If the restored rectangle intersects no screen's working area, the form takes
                // the default location and the stored window state is not applied.
                if (!this.IsVisibleOnAnyScreen(new Rectangle(this.Left, this.Top, this.Width, this.Height)))
                {
                    this.SetDefaultLocation();
                    return;
                }

                FormWindowState windowState =
                    (FormWindowState)
                    MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Instance.GetValue(
                         this.ConfigWindowName + ".FormWindowState", (int)FormWindowState.Normal);

                // A stored Minimized value is ignored and the form stays Normal.
                if (windowState != FormWindowState.Minimized)
                {
                    this.WindowState = windowState;
                }
            }
            catch (Exception e)
            {
                // Any failure while reading or applying a value is logged, and the form is reset
                // to the default size at (0, 0).
                LOG.Error(e);
                this.SetDefaultLocation();
            }
        }

        /// <summary>
        /// Virtual so derived forms can choose another fallback; the base sets Normal, DefaultWidth
        /// by DefaultHeight, at (0, 0).
        /// </summary>
        protected virtual void SetDefaultLocation()
        {
            this.WindowState = FormWindowState.Normal;
            this.Width = DefaultWidth;
            this.Height = DefaultHeight;
            this.Left = 0;
            this.Top = 0;
        }

        private bool IsVisibleOnAnyScreen(Rectangle aRect)
        {
            // Working areas exclude taskbars, so a rectangle that overlaps only a taskbar counts
            // as off-screen.
            foreach (Screen screen in Screen.AllScreens)
            {
                if (screen.WorkingArea.IntersectsWith(aRect))
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsVisibleAtStartup
        {
            get
            {
                // Defaults to false when the key is absent; the cast throws if the store holds a
                // non-bool value.
                return
                    (bool)
                    MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Instance.GetValue(
                        this.ConfigWindowName + ".Visible", false);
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
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
            this.SuspendLayout();
            // 
            // BaseForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "BaseForm";
            this.ResumeLayout(false);
        }
    }
}
