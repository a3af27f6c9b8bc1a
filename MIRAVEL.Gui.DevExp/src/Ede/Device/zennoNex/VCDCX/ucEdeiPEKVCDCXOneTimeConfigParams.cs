/*
 * Shows the one-time settings of the device variant as an overlay-control radio group and a
 * temperature-measurement check box, and reports user edits to a view model. Each property setter
 * writes its editor with the Updating flag raised, so the editor's change event, wired in
 * InitializeComponent, skips the view model. Edits made by the user arrive with the flag down and
 * are forwarded as OnOverlayControlChanged or OnEnableTemperatureMeasurementChanged. Nothing is
 * forwarded until ViewModel is assigned.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using MIRAVEL.Gui.Interface.Ede.Device.zennoNex;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.zennoNex;

namespace MIRAVEL.Gui.DevExp.Ede.Device.zennoNex.VCDCX
{
    /// <summary>
    /// Control to configure the one time config for zennoNex measurement device
    /// </summary>
    public class ucEdeiPEKVCDCXOneTimeConfigParams :
        XtraUserControl,
        IViEdeiPEKVCDCXOneTimeConfig
    {
        /// <summary>
        /// True while values are set from code; suppresses change notifications.
        /// </summary>
        private bool Updating;

        #region Constructor
        /// <summary>
        /// Constructor for ucEdeiPEKVCDCXOneTimeConfigParams
        /// </summary>
        public ucEdeiPEKVCDCXOneTimeConfigParams()
        {
            InitializeComponent();
        }
        #endregion

        #region IViEdeiPEKVCDCXOneTimeConfig 

        /// <summary>
        /// Public and auto-implemented; both change handlers read this property, so a view model
        /// has to be assigned here for edits to be reported.
        /// </summary>
        public IVmEdeiPEKVCDCXOneTimeConfig ViewModel
        {
            get;
            set;
        }

        public ISynchronizeInvoke SynchronizingObject
        {
            // The control itself serves as the ISynchronizeInvoke, so callers can marshal work
            // onto the thread that owns it.
            get { return this; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Overlay control.
        /// </summary>
        /// <value>The Overlay control reference.</value>
        public EiPEKVCDCXOverlayControl OverlayControl
        {
            // Converts EditValue to int and casts it to the enum; a null EditValue converts to 0,
            // and the cast does not check that the number is a defined member.
            get { return ((EiPEKVCDCXOverlayControl)Convert.ToInt32(this.OverlayControlRadioGroup.EditValue)); }
            set
            {
                // Raised only around the assignment, so the synchronously raised EditValueChanged
                // handler does not echo the value back to the view model.
                Updating = true;
                this.OverlayControlRadioGroup.EditValue = (int)value;
                Updating = false;
            }
        }

        /// <summary>
        /// Gets or sets if the temperature measurement should be performed or not.
        /// </summary>
        /// <value>True if the temparature measurement should be performed</value>
        public bool EnableTemperatureMeasurement
        {
            get { return (this.temperatureEnable_checkBox.Checked); }
            set
            {
                Updating = true;
                this.temperatureEnable_checkBox.Checked = value;
                Updating = false;
            }
        }

        /// <summary>
        /// Explicit implementation with its own storage, separate from the public ViewModel; the
        /// handlers read only the public one.
        /// </summary>
        IVmEdeiPEKVCDCXOneTimeConfig IViEdeiPEKVCDCXOneTimeConfig.ViewModel
        {
            get;
            set;
        }                

        #endregion

        /// <summary>
        /// Reads the new value back through OverlayControl rather than from the event arguments.
        /// </summary>
        private void OverlayControlRadioGroup_EditValueChanged(object aSender, EventArgs aEventArgs)
        {
            if (!Updating && ViewModel != null)
            {
                ViewModel.OnOverlayControlChanged(OverlayControl);
            }
        }

        private void temperatureEnable_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!Updating &&
                this.ViewModel != null)
            {
                this.ViewModel.OnEnableTemperatureMeasurementChanged(this.temperatureEnable_checkBox.Checked);
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.Utils.ImageCollection LanguagesImageCollection;
        private DevExpress.XtraEditors.GroupControl OverlayControlGroupControl;
        private DevExpress.XtraEditors.RadioGroup OverlayControlRadioGroup;
        private DevExpress.XtraEditors.GroupControl temperatureMeasurement_groupControl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox temperatureEnable_checkBox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Radio group item values and captions come from the resource file, so the numbers
        /// OverlayControl converts are defined there.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdeiPEKVCDCXOneTimeConfigParams));
            this.LanguagesImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.OverlayControlGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.OverlayControlRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.temperatureMeasurement_groupControl = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.temperatureEnable_checkBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.LanguagesImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OverlayControlGroupControl)).BeginInit();
            this.OverlayControlGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OverlayControlRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.temperatureMeasurement_groupControl)).BeginInit();
            this.temperatureMeasurement_groupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // LanguagesImageCollection
            // 
            this.LanguagesImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LanguagesImageCollection.ImageStream")));
            this.LanguagesImageCollection.Images.SetKeyName(0, "flag_spain.png");
            this.LanguagesImageCollection.Images.SetKeyName(1, "flag_denmark.png");
            this.LanguagesImageCollection.Images.SetKeyName(2, "flag_germany.png");
            this.LanguagesImageCollection.Images.SetKeyName(3, "flag_greece.png");
            this.LanguagesImageCollection.Images.SetKeyName(4, "flag_great_britain.png");
            this.LanguagesImageCollection.Images.SetKeyName(5, "flag_france.png");
            this.LanguagesImageCollection.Images.SetKeyName(6, "flag_italy.png");
            this.LanguagesImageCollection.Images.SetKeyName(7, "flag_lithuania.png");
            this.LanguagesImageCollection.Images.SetKeyName(8, "flag_poland.png");
            this.LanguagesImageCollection.Images.SetKeyName(9, "flag_portugal.png");
            this.LanguagesImageCollection.Images.SetKeyName(10, "flag_russia.png");
            this.LanguagesImageCollection.Images.SetKeyName(11, "flag_finland.png");
            this.LanguagesImageCollection.Images.SetKeyName(12, "flag_sweden.png");
            // 
            // OverlayControlGroupControl
            // 
            this.OverlayControlGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.OverlayControlGroupControl.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.OverlayControlGroupControl.CaptionImage = resEdeConfigImages.ConfigPositionSystemData;
            this.OverlayControlGroupControl.Controls.Add(this.OverlayControlRadioGroup);
            resources.ApplyResources(this.OverlayControlGroupControl, "OverlayControlGroupControl");
            this.OverlayControlGroupControl.Name = "OverlayControlGroupControl";
            // 
            // OverlayControlRadioGroup
            // 
            resources.ApplyResources(this.OverlayControlRadioGroup, "OverlayControlRadioGroup");
            this.OverlayControlRadioGroup.Name = "OverlayControlRadioGroup";
            this.OverlayControlRadioGroup.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.OverlayControlRadioGroup.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(resources.GetObject("OverlayControlRadioGroup.Properties.Items"), resources.GetString("OverlayControlRadioGroup.Properties.Items1")),
                new RadioGroupItem(resources.GetObject("OverlayControlRadioGroup.Properties.Items2"), resources.GetString("OverlayControlRadioGroup.Properties.Items3"))});
            this.OverlayControlRadioGroup.EditValueChanged += new System.EventHandler(this.OverlayControlRadioGroup_EditValueChanged);
            // 
            // temperatureMeasurement_groupControl
            // 
            this.temperatureMeasurement_groupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.temperatureMeasurement_groupControl.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.temperatureMeasurement_groupControl.CaptionImage = resEdeConfigImages.thermometer;
            this.temperatureMeasurement_groupControl.Controls.Add(this.label1);
            this.temperatureMeasurement_groupControl.Controls.Add(this.temperatureEnable_checkBox);
            resources.ApplyResources(this.temperatureMeasurement_groupControl, "temperatureMeasurement_groupControl");
            this.temperatureMeasurement_groupControl.Name = "temperatureMeasurement_groupControl";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // temperatureEnable_checkBox
            // 
            resources.ApplyResources(this.temperatureEnable_checkBox, "temperatureEnable_checkBox");
            this.temperatureEnable_checkBox.Name = "temperatureEnable_checkBox";
            this.temperatureEnable_checkBox.UseVisualStyleBackColor = true;
            this.temperatureEnable_checkBox.CheckedChanged += new System.EventHandler(this.temperatureEnable_checkBox_CheckedChanged);
            // 
            // ucEdeiPEKVCDCXOneTimeConfigParams
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.temperatureMeasurement_groupControl);
            this.Controls.Add(this.OverlayControlGroupControl);
            this.Name = "ucEdeiPEKVCDCXOneTimeConfigParams";
            ((System.ComponentModel.ISupportInitialize)(this.LanguagesImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OverlayControlGroupControl)).EndInit();
            this.OverlayControlGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OverlayControlRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.temperatureMeasurement_groupControl)).EndInit();
            this.temperatureMeasurement_groupControl.ResumeLayout(false);
            this.temperatureMeasurement_groupControl.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
