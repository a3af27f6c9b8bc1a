/*
 * Shows three one-time settings of the device, a date-format radio group, a system radio group and
 * a temperature-measurement check box, and forwards user edits to an IVmEdeiPEKOneTimeConfig. Each
 * property setter writes its editor with Updating raised, so that editor's change handler, wired
 * in InitializeComponent, skips the view model. User edits arrive with the flag down and are
 * forwarded as OnDateFormatChanged, OniPEKSystemChanged or OnEnableTemperatureMeasurementChanged.
 * InitDeType can lock two of the inputs, and ucEdeiPEKConfig supplies the view model through the
 * public ViewModel property.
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

namespace MIRAVEL.Gui.DevExp.Ede.Device.zennoNex
{
    /// <summary>
    /// Control to configure the one time config for zennoNex measurement device
    /// </summary>
    public class ucEdeiPEKOneTimeConfigParams :
        XtraUserControl,
        IViEdeiPEKOneTimeConfig
    {
        /// <summary>
        /// True while values are set from code; suppresses change notifications.
        /// </summary>
        private bool Updating;

        #region Constructor
        /// <summary>
        /// Constructor for ucEdeiPEKOneTimeConfigParams
        /// </summary>
        public ucEdeiPEKOneTimeConfigParams()
        {
            InitializeComponent();
        }
        #endregion

        #region IViEdeiPEKOneTimeConfig 

        /// <summary>
        /// The handlers read this property; ucEdeiPEKConfig assigns it through its field typed as
        /// this class, so the assignment lands here and not on the explicit interface property.
        /// </summary>
        public IVmEdeiPEKOneTimeConfig ViewModel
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

        #region methods
        /// <summary>
        /// When aIsDE03 is true, disables the temperature check box and the system radio group, and
        /// enables them otherwise; the date format stays editable, and no value is changed or
        /// reported.
        /// </summary>
        public void InitDeType(bool aIsDE03)
        {
            temperatureEnable_checkBox.Enabled = (!aIsDE03);
            zennoNexSystemRadioGroup.Enabled = (!aIsDE03);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the date format.
        /// </summary>
        public EEde79DateFormat DateFormat
        {
            set
            {
                Updating = true;
                // Written as a double, whereas ZENNONEXSystem writes an int; the getter below
                // turns either back into an int with Convert.ToInt32, and a null EditValue comes
                // back as 0.
                this.DateFormatRadioGroup.EditValue = (double)value;
                Updating = false;
            }
            get { return ((EEde79DateFormat)Convert.ToInt32(this.DateFormatRadioGroup.EditValue)); }
        }
        
        #endregion

        /// <summary>
        /// Gets or sets the zennoNex system.
        /// </summary>
        /// <value>Reference to the zennoNex system.</value>
        public EiPEKSystem ZENNONEXSystem
        {
            // A null EditValue converts to 0; the cast to EiPEKSystem does not check the number
            // against the defined members.
            get { return ((EiPEKSystem)Convert.ToInt32(this.zennoNexSystemRadioGroup.EditValue)); }
            set
            {
                // Raised only around the assignment, so the synchronously raised EditValueChanged
                // handler does not report the value back.
                Updating = true;
                this.zennoNexSystemRadioGroup.EditValue = (int)value;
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
               
        #region Interface IViEdeiPEKOneTimeConfig
        /// <summary>
        /// Separate storage from the public ViewModel; the handlers read only the public property.
        /// </summary>
        IVmEdeiPEKOneTimeConfig IViEdeiPEKOneTimeConfig.ViewModel 
        {
            get;
            set;
        }
        
        /// <summary>
        /// Handles the EditValueChanged event of the DateFormatRadioGroup control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DateFormatRadioGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (!Updating && ViewModel != null)
            {
                // Reports the value read back through DateFormat, that is, the editor's current
                // EditValue converted to the enum.
                ViewModel.OnDateFormatChanged(DateFormat);
            }
        }
        #endregion

        private void zennoNexSystemRadioGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (!Updating && this.ViewModel != null)
            {                
                this.ViewModel.OniPEKSystemChanged(this.ZENNONEXSystem);
            }
        }

        private void temperatureEnable_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!Updating &&
                this.ViewModel != null)
            {
                // The check box is read directly; like the other handlers, this one forwards only
                // when no setter is running and a view model is present.
                this.ViewModel.OnEnableTemperatureMeasurementChanged(this.temperatureEnable_checkBox.Checked);
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.Utils.ImageCollection LanguagesImageCollection;
        private DevExpress.XtraEditors.GroupControl DateFormatGroupControl;
        private DevExpress.XtraEditors.GroupControl zennoNexSystemGroupControl;
        private DevExpress.XtraEditors.RadioGroup DateFormatRadioGroup;
        private DevExpress.XtraEditors.GroupControl temperature_groupControl;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.RadioGroup zennoNexSystemRadioGroup;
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
        /// Item values and captions for both radio groups come from the resource file, so the
        /// numbers converted to EEde79DateFormat and EiPEKSystem are defined there.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdeiPEKOneTimeConfigParams));
            this.LanguagesImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.DateFormatGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.DateFormatRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.zennoNexSystemGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.zennoNexSystemRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.temperature_groupControl = new DevExpress.XtraEditors.GroupControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.temperatureEnable_checkBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.LanguagesImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFormatGroupControl)).BeginInit();
            this.DateFormatGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateFormatRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zennoNexSystemGroupControl)).BeginInit();
            this.zennoNexSystemGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zennoNexSystemRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.temperature_groupControl)).BeginInit();
            this.temperature_groupControl.SuspendLayout();
            this.panel2.SuspendLayout();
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
            // DateFormatGroupControl
            // 
            this.DateFormatGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.DateFormatGroupControl.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.DateFormatGroupControl.CaptionImage = resEdeConfigImages.calendar;
            this.DateFormatGroupControl.Controls.Add(this.DateFormatRadioGroup);
            resources.ApplyResources(this.DateFormatGroupControl, "DateFormatGroupControl");
            this.DateFormatGroupControl.Name = "DateFormatGroupControl";
            // 
            // DateFormatRadioGroup
            // 
            resources.ApplyResources(this.DateFormatRadioGroup, "DateFormatRadioGroup");
            this.DateFormatRadioGroup.Name = "DateFormatRadioGroup";
            this.DateFormatRadioGroup.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.DateFormatRadioGroup.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.DateFormatRadioGroup.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(resources.GetObject("DateFormatRadioGroup.Properties.Items"), resources.GetString("DateFormatRadioGroup.Properties.Items1")),
                new RadioGroupItem(resources.GetObject("DateFormatRadioGroup.Properties.Items2"), resources.GetString("DateFormatRadioGroup.Properties.Items3"))});
            this.DateFormatRadioGroup.EditValueChanged += new System.EventHandler(this.DateFormatRadioGroup_EditValueChanged);
            // 
            // zennoNexSystemGroupControl
            // 
            this.zennoNexSystemGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.zennoNexSystemGroupControl.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.zennoNexSystemGroupControl.Controls.Add(this.zennoNexSystemRadioGroup);
            resources.ApplyResources(this.zennoNexSystemGroupControl, "zennoNexSystemGroupControl");
            this.zennoNexSystemGroupControl.Name = "zennoNexSystemGroupControl";
            // 
            // zennoNexSystemRadioGroup
            // 
            resources.ApplyResources(this.zennoNexSystemRadioGroup, "zennoNexSystemRadioGroup");
            this.zennoNexSystemRadioGroup.Name = "zennoNexSystemRadioGroup";
            this.zennoNexSystemRadioGroup.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(resources.GetObject("zennoNexSystemRadioGroup.Properties.Items"), resources.GetString("zennoNexSystemRadioGroup.Properties.Items1")),
                new RadioGroupItem(resources.GetObject("zennoNexSystemRadioGroup.Properties.Items2"), resources.GetString("zennoNexSystemRadioGroup.Properties.Items3"))});
            this.zennoNexSystemRadioGroup.EditValueChanged += new System.EventHandler(this.zennoNexSystemRadioGroup_EditValueChanged);
            // 
            // temperature_groupControl
            // 
            this.temperature_groupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.temperature_groupControl.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.temperature_groupControl.CaptionImage = resEdeConfigImages.thermometer;
            this.temperature_groupControl.Controls.Add(this.panel2);
            resources.ApplyResources(this.temperature_groupControl, "temperature_groupControl");
            this.temperature_groupControl.Name = "temperature_groupControl";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.temperatureEnable_checkBox);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // temperatureEnable_checkBox
            // 
            resources.ApplyResources(this.temperatureEnable_checkBox, "temperatureEnable_checkBox");
            this.temperatureEnable_checkBox.Name = "temperatureEnable_checkBox";
            this.temperatureEnable_checkBox.UseVisualStyleBackColor = true;
            this.temperatureEnable_checkBox.CheckedChanged += new System.EventHandler(this.temperatureEnable_checkBox_CheckedChanged);
            // 
            // ucEdeiPEKOneTimeConfigParams
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.temperature_groupControl);
            this.Controls.Add(this.zennoNexSystemGroupControl);
            this.Controls.Add(this.DateFormatGroupControl);
            this.Name = "ucEdeiPEKOneTimeConfigParams";
            ((System.ComponentModel.ISupportInitialize)(this.LanguagesImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFormatGroupControl)).EndInit();
            this.DateFormatGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DateFormatRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zennoNexSystemGroupControl)).EndInit();
            this.zennoNexSystemGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zennoNexSystemRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.temperature_groupControl)).EndInit();
            this.temperature_groupControl.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
