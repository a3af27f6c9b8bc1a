/*
 * Hosts the one-time configuration page of the device: a bordered device-name label panel, a
 * spacer panel and an embedded ucEdeiPEKOneTimeConfigParams child. Setting ViewModel keeps the
 * dialog view model and hands the same object to the child when it also implements
 * IVmEdeiPEKOneTimeConfig. The page-navigation members return fixed values, so the page never
 * blocks showing, hiding or closing.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.zennoNex;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.zennoNex;

namespace MIRAVEL.Gui.DevExp.Ede.Device.zennoNex
{
    public class ucEdeiPEKConfig : XtraUserControl, IViEdeiPEKConfig
    {
        #region Private member

        private IVmEdeDetailDialog m_ViewModel;

        #endregion

        #region Constructor
        public ucEdeiPEKConfig()
        {
            InitializeComponent();
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Interface to the view model.
        /// </summary>
        public IVmEdeDetailDialog ViewModel
        {
            get { return (m_ViewModel); }
            set 
            { 
                m_ViewModel = value;
                // The as-cast yields null when the view model lacks the one-time interface,
                // leaving the child without a target, so its edits are then not forwarded.
                ucEdeiPEKOneTimeConfigParams1.ViewModel = (value as IVmEdeiPEKOneTimeConfig);
            }
        }
        #endregion

        #region IViewBoxBlocker Implementations
        /// <summary>
        /// Fixed answers: the page can always be left, but reports that it cannot be closed or
        /// entered.
        /// </summary>
        public bool CanLeave { get { return (true); } }
        public bool CanClose { get { return (false); } }
        public bool CanEnter { get { return false; } }
        /// <summary>
        /// Returns true unconditionally, as do StartHiding and Closing, so this page never vetoes a
        /// transition.
        /// </summary>
        public bool StartShowing()
        {
            return true;
        }

        public bool StartHiding()
        {
            return true;
        }
        public bool Closing()
        {
            return true;
        }
        public void FinishedShowing()
        {
        }

        public void FinishedHiding()
        {
        }
        #endregion

        #region IScrollablePage Implementations

        public string HeaderText { get { return (resMessageText.EDEHardwareDetailConfigHeadText); } }
        public System.Drawing.Image HeaderImage { get { return (resEdeConfigImages.Config); } }
        public bool DisableHeader { get { return (false); } }
        public bool PreserveHeader { get { return (false); } }

        public string CloseTooltip { get { return (""); } }

        public Image EnterImage { get { return (null); } }

        public string EnterTooltip { get { return (""); } }
        #endregion

        #region IViEdeiPEKConfig Implementations

        /// <summary>
        /// One time configuration page.
        ///
        /// Provides the detail config parameter.
        /// </summary>
	    public IViEdeiPEKOneTimeConfig ViewOneTime
        {
            // Always returns the embedded child; the setter discards its value, so the page cannot
            // be replaced.
            get { return this.ucEdeiPEKOneTimeConfigParams1; }
            set { }
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelDeviceName;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private ucEdeiPEKOneTimeConfigParams ucEdeiPEKOneTimeConfigParams1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never creates components, so this check is false and only
            // the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The child's DateFormat, EnableTemperatureMeasurement and ZENNONEXSystem defaults are set
        /// while its ViewModel is still null, and each setter raises the child's Updating flag, so
        /// none of them reach a view model.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdeiPEKConfig));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelDeviceName = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.ucEdeiPEKOneTimeConfigParams1 = new ucEdeiPEKOneTimeConfigParams();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.labelDeviceName);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // labelDeviceName
            // 
            this.labelDeviceName.Appearance.Font = ((Font)(resources.GetObject("labelDeviceName.Appearance.Font")));
            this.labelDeviceName.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labelDeviceName.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            this.labelDeviceName.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            resources.ApplyResources(this.labelDeviceName, "labelDeviceName");
            this.labelDeviceName.BorderStyle = BorderStyles.NoBorder;
            this.labelDeviceName.Name = "labelDeviceName";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.ucEdeiPEKOneTimeConfigParams1);
            this.panelControl3.Controls.Add(this.panelControl2);
            this.panelControl3.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // ucEdeiPEKOneTimeConfigParams1
            // 
            this.ucEdeiPEKOneTimeConfigParams1.DateFormat = EEde79DateFormat.DayMonthYear;
            resources.ApplyResources(this.ucEdeiPEKOneTimeConfigParams1, "ucEdeiPEKOneTimeConfigParams1");
            this.ucEdeiPEKOneTimeConfigParams1.EnableTemperatureMeasurement = false;
            this.ucEdeiPEKOneTimeConfigParams1.ZENNONEXSystem = EiPEKSystem.Standard;
            this.ucEdeiPEKOneTimeConfigParams1.Name = "ucEdeiPEKOneTimeConfigParams1";
            this.ucEdeiPEKOneTimeConfigParams1.ViewModel = null;
            // 
            // ucEdeiPEKConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl3);
            this.Name = "ucEdeiPEKConfig";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }

}
