/*
 * A DevExpress panel that shows the settings for one tractor and passes user changes to a view
 * model. The caller fills each drop-down with its Clear/Add pair, then sets the indexes and the
 * enable or visibility flags. User changes come back through event handlers that call
 * OnParamChanged, OnWheelsetChanged, OnMaterialChanged or OnCamConnectorChanged on ViewModel.
 * ViewModel must therefore be assigned before any selection changes. The two wheelset check edits
 * share RadioGroupIndex 1, so they act as a pair. Stroke is shown only after
 * InitImperialMetricUnitSystem has supplied the unit settings.
 */
using System;

namespace MIRAVEL.Gui.DevExp.Measurement
{
	public class ucMeasurementDamageSettingsTractor : DevExpress.XtraEditors.XtraUserControl
	{
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.ComboBoxEdit wheel_comboBoxEdit;
		private DevExpress.XtraEditors.ComboBoxEdit tractor_comboBoxEdit;
		private DevExpress.XtraEditors.CheckEdit liftAvailable_checkEdit;
		private DevExpress.XtraEditors.LabelControl stroke_labelControl;
		private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl strokeUnit_labelControl;
		private DevExpress.XtraEditors.LabelControl strokeValue_labelControl;
		private DevExpress.XtraEditors.CheckEdit customWheelSet_checkEdit;
		private DevExpress.XtraEditors.CheckEdit intendedWheelSet_checkEdit;
        private DevExpress.XtraEditors.ComboBoxEdit material_comboBoxEdit;
        private DevExpress.XtraEditors.LabelControl material_labelControl;
		private DevExpress.XtraEditors.LabelControl camConnector_labelControl;
		private DevExpress.XtraEditors.ComboBoxEdit camConnector_comboBoxEdit;
		private DevExpress.XtraEditors.LabelControl heightPosition_labelControl;
		private DevExpress.XtraEditors.ComboBoxEdit heightPosition_comboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit intendedWheel_comboBoxEdit;
		private DevExpress.XtraEditors.LabelControl intendedWheelsetImage_labelControl;
		private DevExpress.XtraEditors.LabelControl customWheelsetImage_labelControl;

        /// <summary>
        /// Gets or sets the view model.
        /// </summary>
        /// <value>The view model.</value>
        public MIRAVEL.Gui.Interface.Measurement.IVmMeasurementDamage ViewModel { get; set; }

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stays null until InitImperialMetricUnitSystem runs; while it is null, the Stroke setter
        /// stores the value but leaves the label text as it was.
        /// </summary>
        MIRAVEL.Measurement.Interface.IMetricImperialSettings m_MetricImperialSettings = null;
        /// <summary>
        /// Raw stroke value returned by Stroke, kept apart from its formatted label text.
        /// </summary>
        double m_Stroke;

		public ucMeasurementDamageSettingsTractor()
		{
			InitializeComponent();
		}

		/// <summary>
		/// DropDownRows is reset to 0 so that each AddTractorItem can raise it by one, keeping the
		/// row count equal to the item count: three adds give a 3-row popup with no scrolling.
		/// </summary>
		public void ClearTractorList()
		{
			tractor_comboBoxEdit.Properties.Items.Clear();
			tractor_comboBoxEdit.Properties.DropDownRows = 0;
		}
		/// <summary>
		/// Returns the index assigned by Items.Add, which the caller can later pass to
		/// TractorIndex.
		/// </summary>
		public int AddTractorItem(string item)
		{
			tractor_comboBoxEdit.Properties.DropDownRows++;
			return tractor_comboBoxEdit.Properties.Items.Add(item);
		}
		public bool TractorListEnable
		{
			set
			{
				// Read-only mode plus hiding the single drop-down button locks the selection while
				// its text stays visible; the designer centres that text in the read-only
				// appearance.
				tractor_comboBoxEdit.Properties.ReadOnly = !value;
				tractor_comboBoxEdit.Properties.Buttons[0].Visible = value;
			}
		}
		public int TractorIndex
		{
			get
			{
				return tractor_comboBoxEdit.SelectedIndex;
			}
			set
			{
				tractor_comboBoxEdit.SelectedIndex = value;
			}
		}
		private void tractor_comboBoxEdit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            ViewModel.OnParamChanged();
		}

        public void ClearMaterialList()
		{
			material_comboBoxEdit.Properties.Items.Clear();
			material_comboBoxEdit.Properties.DropDownRows = 0;
		}
        public int AddMaterialItem(string item)
		{
			material_comboBoxEdit.Properties.DropDownRows++;
			return material_comboBoxEdit.Properties.Items.Add(item);
		}
        /// <summary>
        /// The getter reports only Enabled, but the setter also shows or hides the combo box
        /// together with its caption label.
        /// </summary>
        public bool MaterialListEnable
		{
			get
			{
				return material_comboBoxEdit.Enabled;
			}
			set
			{
				material_comboBoxEdit.Enabled = value;
				material_comboBoxEdit.Visible = value;
				material_labelControl.Visible = value;
			}
		}
        public int MaterialIndex
		{
			get
			{
				return material_comboBoxEdit.SelectedIndex;
			}
			set
			{
				material_comboBoxEdit.SelectedIndex = value;
			}
		}

		public void ClearWheelList()
		{
			wheel_comboBoxEdit.Properties.Items.Clear();
			wheel_comboBoxEdit.Properties.DropDownRows = 0;
		}
		public int AddWheelItem(string item)
		{
			wheel_comboBoxEdit.Properties.DropDownRows++;
			return wheel_comboBoxEdit.Properties.Items.Add(item);
		}
		public bool WheelListEnable
		{
			set
			{
				wheel_comboBoxEdit.Enabled = value;
			}
		}
		public int WheelIndex
		{
			get
			{
				return wheel_comboBoxEdit.SelectedIndex;
			}
			set
			{
				wheel_comboBoxEdit.SelectedIndex = value;
			}
		}
		/// <summary>
		/// Also wired to the combo box's Click event. If the custom wheelset is not yet selected,
		/// checking it raises that check edit's CheckedChanged, whose handler notifies the view
		/// model; otherwise the view model is notified here directly.
		/// </summary>
		private void wheel_comboBoxEdit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// An index of -1 (empty list or no selection) sends no notification and does not
			// switch the wheelset mode.
			if (wheel_comboBoxEdit.SelectedIndex >= 0)
			{
				if (customWheelSet_checkEdit.Checked)
				{
					ViewModel.OnWheelsetChanged();
				}
				else
				{
					customWheelSet_checkEdit.Checked = true;
				}
			}
		}

		public bool IntendedWheelSelected
		{
			get
			{
				return intendedWheelSet_checkEdit.Checked;
			}
			// Both check edits are set explicitly, so the pair is consistent even without relying
			// on the radio group.
			set
			{
				intendedWheelSet_checkEdit.Checked = value;
				customWheelSet_checkEdit.Checked = !value;
			}
		}

		public void ClearIntendedWheelList()
		{
			intendedWheel_comboBoxEdit.Properties.Items.Clear();
			intendedWheel_comboBoxEdit.Properties.DropDownRows = 0;
		}
		public int AddIntendedWheelItem(string item)
		{
			intendedWheel_comboBoxEdit.Properties.DropDownRows++;
			return intendedWheel_comboBoxEdit.Properties.Items.Add(item);
		}
		public bool IntendedWheelListEnable
		{
			set
			{
				intendedWheel_comboBoxEdit.Enabled = value;
				intendedWheelSet_checkEdit.Enabled = value;
			}
		}
		public int IntendedWheelIndex
		{
			get
			{
				return intendedWheel_comboBoxEdit.SelectedIndex;
			}
			set
			{
				intendedWheel_comboBoxEdit.SelectedIndex = value;
			}
		}
		/// <summary>
		/// Mirrors the wheel handler for the intended-wheel list: a valid pick either notifies the
		/// view model or selects the intended wheelset, which notifies it in turn.
		/// </summary>
		private void intendedWheel_comboBoxEdit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (intendedWheel_comboBoxEdit.SelectedIndex >= 0)
			{
				if (intendedWheelSet_checkEdit.Checked)
				{
					ViewModel.OnWheelsetChanged();
				}
				else
				{
					intendedWheelSet_checkEdit.Checked = true;
				}
			}
		}

        public bool LiftCheckBoxEnable
        {
            set
            {
				liftAvailable_checkEdit.Enabled = value;
            }
        }

        public bool LiftCheckBoxVisible
        {
            set
            {
				liftAvailable_checkEdit.Visible = value;
            }
        }

		public bool LiftAvailable
		{
			get
			{
				return liftAvailable_checkEdit.Checked;
			}
			set
			{
				liftAvailable_checkEdit.Checked = value;
			}
		}

        public double Stroke
        {
            get
            {
                return m_Stroke;
            }
            set
            {
                m_Stroke = value;
                if (m_MetricImperialSettings != null)
                {
					// The format string from the unit settings decides the digits and scaling;
					// Stroke itself always keeps the unformatted value.
					strokeValue_labelControl.Text = string.Format(m_MetricImperialSettings.UnitFormatMilliMeter0DigitsInch1Digit, m_Stroke);
                }
            }
        }

		private void liftAvailable_checkEdit_CheckedChanged(object sender, System.EventArgs e)
		{
            // The three stroke labels are visible only while lift is checked, and the view model
            // is told after the labels are updated.
            stroke_labelControl.Visible = liftAvailable_checkEdit.Checked;
            strokeValue_labelControl.Visible = liftAvailable_checkEdit.Checked;
            strokeUnit_labelControl.Visible = liftAvailable_checkEdit.Checked;
			ViewModel.OnParamChanged();
		}

		public bool CamConnectorListEnable
		{
			set
			{
				camConnector_comboBoxEdit.Visible = value;
				camConnector_labelControl.Visible = value;
			}
		}
		public int CamConnectorIndex
		{
			get
			{
				return camConnector_comboBoxEdit.SelectedIndex;
			}
			set
			{
				camConnector_comboBoxEdit.SelectedIndex = value;
			}
		}

		public void ClearCamConnectorList()
		{
			camConnector_comboBoxEdit.Properties.Items.Clear();
			camConnector_comboBoxEdit.Properties.DropDownRows = 0;
		}
		/// <summary>
		/// Unlike the tractor, material and wheel lists, the index from Items.Add is not returned
		/// here.
		/// </summary>
		public void AddCamConnectorItem(string item)
		{
			camConnector_comboBoxEdit.Properties.DropDownRows++;
			camConnector_comboBoxEdit.Properties.Items.Add(item);
		}

		private void camConnector_comboBoxEdit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ViewModel.OnCamConnectorChanged();
		}

		public bool HeightPositionListEnable
		{
			set
			{
				heightPosition_comboBoxEdit.Visible = value;
				heightPosition_labelControl.Visible = value;
			}
		}
		public int HeightPositionIndex
		{
			get
			{
				return heightPosition_comboBoxEdit.SelectedIndex;
			}
			set
			{
				heightPosition_comboBoxEdit.SelectedIndex = value;
			}
		}
		private void heightPosition_comboBoxEdit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ViewModel.OnParamChanged();
		}

		public void ClearHeightPositionList()
		{
			heightPosition_comboBoxEdit.Properties.Items.Clear();
			heightPosition_comboBoxEdit.Properties.DropDownRows = 0;
		}
		public void AddHeightPositionItem(string item)
		{
			heightPosition_comboBoxEdit.Properties.DropDownRows++;
			heightPosition_comboBoxEdit.Properties.Items.Add(item);
		}

		/// <summary>
		/// Fires on both checking and unchecking, so switching between the paired check edits can
		/// notify the view model from each of them.
		/// </summary>
		private void intendedWheelSet_checkEdit_CheckedChanged(object sender, System.EventArgs e)
		{
			ViewModel.OnWheelsetChanged();
		}

		private void customWheelSet_checkEdit_CheckedChanged(object sender, System.EventArgs e)
		{
			ViewModel.OnWheelsetChanged();
		}

        private void material_comboBoxEdit_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ViewModel.OnMaterialChanged();
        }

		/// <summary>
		/// Clicking the image selects its wheelset; if it is already selected, nothing is set, so
		/// no further CheckedChanged or notification follows.
		/// </summary>
		private void intendedWheelsetImage_labelControl_Click(object sender, System.EventArgs e)
		{
			if (!intendedWheelSet_checkEdit.Checked)
			{
				intendedWheelSet_checkEdit.Checked = true;
			}
		}

		private void customWheelsetImage_labelControl_Click(object sender, System.EventArgs e)
		{
			if (!customWheelSet_checkEdit.Checked)
			{
				customWheelSet_checkEdit.Checked = true;
			}
		}

		/// <summary>
		/// The argument is dereferenced at once and must not be null. Only the unit label is
		/// updated here; a Stroke already assigned keeps its old text until Stroke is set again.
		/// </summary>
		public void InitImperialMetricUnitSystem(MIRAVEL.Measurement.Interface.IMetricImperialSettings aMetricImperialSettings)
		{
			m_MetricImperialSettings = aMetricImperialSettings;
			strokeUnit_labelControl.Text = aMetricImperialSettings.UnitStringMilliMeterOrInch;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes only the designer container when disposing is true; the base class handles
			// the child controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer erzeugter Code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMeasurementDamageSettingsTractor));
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.wheel_comboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tractor_comboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.liftAvailable_checkEdit = new DevExpress.XtraEditors.CheckEdit();
            this.stroke_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.customWheelsetImage_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.intendedWheelsetImage_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.intendedWheel_comboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.heightPosition_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.heightPosition_comboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.camConnector_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.camConnector_comboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.material_comboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.material_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.customWheelSet_checkEdit = new DevExpress.XtraEditors.CheckEdit();
            this.intendedWheelSet_checkEdit = new DevExpress.XtraEditors.CheckEdit();
            this.strokeValue_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.strokeUnit_labelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.wheel_comboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tractor_comboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liftAvailable_checkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intendedWheel_comboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightPosition_comboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.camConnector_comboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.material_comboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customWheelSet_checkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intendedWheelSet_checkEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // wheel_comboBoxEdit
            // 
            resources.ApplyResources(this.wheel_comboBoxEdit, "wheel_comboBoxEdit");
            this.wheel_comboBoxEdit.Name = "wheel_comboBoxEdit";
            this.wheel_comboBoxEdit.Properties.AccessibleName = resources.GetString("wheel_comboBoxEdit.Properties.AccessibleName");
            this.wheel_comboBoxEdit.Properties.AllowFocused = false;
            this.wheel_comboBoxEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wheel_comboBoxEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.wheel_comboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("wheel_comboBoxEdit.Properties.Buttons"))))});
            this.wheel_comboBoxEdit.Properties.DropDownRows = 1;
            this.wheel_comboBoxEdit.Properties.PopupSizeable = true;
            this.wheel_comboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.wheel_comboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.wheel_comboBoxEdit_SelectedIndexChanged);
            this.wheel_comboBoxEdit.Click += new System.EventHandler(this.wheel_comboBoxEdit_SelectedIndexChanged);
            // 
            // tractor_comboBoxEdit
            // 
            resources.ApplyResources(this.tractor_comboBoxEdit, "tractor_comboBoxEdit");
            this.tractor_comboBoxEdit.Name = "tractor_comboBoxEdit";
            this.tractor_comboBoxEdit.Properties.AccessibleName = resources.GetString("tractor_comboBoxEdit.Properties.AccessibleName");
            this.tractor_comboBoxEdit.Properties.AllowFocused = false;
            this.tractor_comboBoxEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.tractor_comboBoxEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tractor_comboBoxEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tractor_comboBoxEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.tractor_comboBoxEdit.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.tractor_comboBoxEdit.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tractor_comboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tractor_comboBoxEdit.Properties.Buttons"))))});
            this.tractor_comboBoxEdit.Properties.PopupSizeable = true;
            this.tractor_comboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tractor_comboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.tractor_comboBoxEdit_SelectedIndexChanged);
            // 
            // liftAvailable_checkEdit
            // 
            resources.ApplyResources(this.liftAvailable_checkEdit, "liftAvailable_checkEdit");
            this.liftAvailable_checkEdit.Name = "liftAvailable_checkEdit";
            this.liftAvailable_checkEdit.Properties.AllowFocused = false;
            this.liftAvailable_checkEdit.Properties.Caption = resources.GetString("liftAvailable_checkEdit.Properties.Caption");
            this.liftAvailable_checkEdit.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("liftAvailable_checkEdit.Properties.GlyphAlignment")));
            this.liftAvailable_checkEdit.CheckedChanged += new System.EventHandler(this.liftAvailable_checkEdit_CheckedChanged);
            // 
            // stroke_labelControl
            // 
            resources.ApplyResources(this.stroke_labelControl, "stroke_labelControl");
            this.stroke_labelControl.Name = "stroke_labelControl";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.customWheelsetImage_labelControl);
            this.panelControl1.Controls.Add(this.intendedWheelsetImage_labelControl);
            this.panelControl1.Controls.Add(this.intendedWheel_comboBoxEdit);
            this.panelControl1.Controls.Add(this.heightPosition_labelControl);
            this.panelControl1.Controls.Add(this.heightPosition_comboBoxEdit);
            this.panelControl1.Controls.Add(this.camConnector_labelControl);
            this.panelControl1.Controls.Add(this.camConnector_comboBoxEdit);
            this.panelControl1.Controls.Add(this.material_comboBoxEdit);
            this.panelControl1.Controls.Add(this.material_labelControl);
            this.panelControl1.Controls.Add(this.customWheelSet_checkEdit);
            this.panelControl1.Controls.Add(this.intendedWheelSet_checkEdit);
            this.panelControl1.Controls.Add(this.strokeValue_labelControl);
            this.panelControl1.Controls.Add(this.strokeUnit_labelControl);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.stroke_labelControl);
            this.panelControl1.Controls.Add(this.liftAvailable_checkEdit);
            this.panelControl1.Controls.Add(this.tractor_comboBoxEdit);
            this.panelControl1.Controls.Add(this.wheel_comboBoxEdit);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // customWheelsetImage_labelControl
            // 
            this.customWheelsetImage_labelControl.Appearance.Image = resMeasurementPictures.RadsatzConfig;
            this.customWheelsetImage_labelControl.Appearance.Options.UseImage = true;
            this.customWheelsetImage_labelControl.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.customWheelsetImage_labelControl, "customWheelsetImage_labelControl");
            this.customWheelsetImage_labelControl.Name = "customWheelsetImage_labelControl";
            this.customWheelsetImage_labelControl.Click += new System.EventHandler(this.customWheelsetImage_labelControl_Click);
            // 
            // intendedWheelsetImage_labelControl
            // 
            this.intendedWheelsetImage_labelControl.Appearance.Image = resMeasurementPictures.RadsatzOK;
            this.intendedWheelsetImage_labelControl.Appearance.Options.UseImage = true;
            this.intendedWheelsetImage_labelControl.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.intendedWheelsetImage_labelControl, "intendedWheelsetImage_labelControl");
            this.intendedWheelsetImage_labelControl.Name = "intendedWheelsetImage_labelControl";
            this.intendedWheelsetImage_labelControl.Click += new System.EventHandler(this.intendedWheelsetImage_labelControl_Click);
            // 
            // intendedWheel_comboBoxEdit
            // 
            resources.ApplyResources(this.intendedWheel_comboBoxEdit, "intendedWheel_comboBoxEdit");
            this.intendedWheel_comboBoxEdit.Name = "intendedWheel_comboBoxEdit";
            this.intendedWheel_comboBoxEdit.Properties.AccessibleName = resources.GetString("intendedWheel_comboBoxEdit.Properties.AccessibleName");
            this.intendedWheel_comboBoxEdit.Properties.AllowFocused = false;
            this.intendedWheel_comboBoxEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intendedWheel_comboBoxEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.intendedWheel_comboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("intendedWheel_comboBoxEdit.Properties.Buttons"))))});
            this.intendedWheel_comboBoxEdit.Properties.PopupSizeable = true;
            this.intendedWheel_comboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.intendedWheel_comboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.intendedWheel_comboBoxEdit_SelectedIndexChanged);
            this.intendedWheel_comboBoxEdit.Click += new System.EventHandler(this.intendedWheel_comboBoxEdit_SelectedIndexChanged);
            // 
            // heightPosition_labelControl
            // 
            resources.ApplyResources(this.heightPosition_labelControl, "heightPosition_labelControl");
            this.heightPosition_labelControl.Name = "heightPosition_labelControl";
            // 
            // heightPosition_comboBoxEdit
            // 
            resources.ApplyResources(this.heightPosition_comboBoxEdit, "heightPosition_comboBoxEdit");
            this.heightPosition_comboBoxEdit.Name = "heightPosition_comboBoxEdit";
            this.heightPosition_comboBoxEdit.Properties.AccessibleName = resources.GetString("heightPosition_comboBoxEdit.Properties.AccessibleName");
            this.heightPosition_comboBoxEdit.Properties.AllowFocused = false;
            this.heightPosition_comboBoxEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heightPosition_comboBoxEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.heightPosition_comboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("heightPosition_comboBoxEdit.Properties.Buttons"))))});
            this.heightPosition_comboBoxEdit.Properties.PopupSizeable = true;
            this.heightPosition_comboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.heightPosition_comboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.heightPosition_comboBoxEdit_SelectedIndexChanged);
            // 
            // camConnector_labelControl
            // 
            resources.ApplyResources(this.camConnector_labelControl, "camConnector_labelControl");
            this.camConnector_labelControl.Name = "camConnector_labelControl";
            // 
            // camConnector_comboBoxEdit
            // 
            resources.ApplyResources(this.camConnector_comboBoxEdit, "camConnector_comboBoxEdit");
            this.camConnector_comboBoxEdit.Name = "camConnector_comboBoxEdit";
            this.camConnector_comboBoxEdit.Properties.AccessibleName = resources.GetString("camConnector_comboBoxEdit.Properties.AccessibleName");
            this.camConnector_comboBoxEdit.Properties.AllowFocused = false;
            this.camConnector_comboBoxEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.camConnector_comboBoxEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.camConnector_comboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("camConnector_comboBoxEdit.Properties.Buttons"))))});
            this.camConnector_comboBoxEdit.Properties.PopupSizeable = true;
            this.camConnector_comboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.camConnector_comboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.camConnector_comboBoxEdit_SelectedIndexChanged);
            // 
            // material_comboBoxEdit
            // 
            resources.ApplyResources(this.material_comboBoxEdit, "material_comboBoxEdit");
            this.material_comboBoxEdit.Name = "material_comboBoxEdit";
            this.material_comboBoxEdit.Properties.AccessibleName = resources.GetString("material_comboBoxEdit.Properties.AccessibleName");
            this.material_comboBoxEdit.Properties.AllowFocused = false;
            this.material_comboBoxEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.material_comboBoxEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.material_comboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("material_comboBoxEdit.Properties.Buttons"))))});
            this.material_comboBoxEdit.Properties.PopupSizeable = true;
            this.material_comboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.material_comboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.material_comboBoxEdit_SelectedIndexChanged);
            // 
            // material_labelControl
            // 
            resources.ApplyResources(this.material_labelControl, "material_labelControl");
            this.material_labelControl.Name = "material_labelControl";
            // 
            // customWheelSet_checkEdit
            // 
            resources.ApplyResources(this.customWheelSet_checkEdit, "customWheelSet_checkEdit");
            this.customWheelSet_checkEdit.Name = "customWheelSet_checkEdit";
            this.customWheelSet_checkEdit.Properties.AllowFocused = false;
            this.customWheelSet_checkEdit.Properties.Caption = resources.GetString("customWheelSet_checkEdit.Properties.Caption");
            this.customWheelSet_checkEdit.Properties.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.customWheelSet_checkEdit.Properties.RadioGroupIndex = 1;
            this.customWheelSet_checkEdit.TabStop = false;
            this.customWheelSet_checkEdit.CheckedChanged += new System.EventHandler(this.customWheelSet_checkEdit_CheckedChanged);
            // 
            // intendedWheelSet_checkEdit
            // 
            resources.ApplyResources(this.intendedWheelSet_checkEdit, "intendedWheelSet_checkEdit");
            this.intendedWheelSet_checkEdit.Name = "intendedWheelSet_checkEdit";
            this.intendedWheelSet_checkEdit.Properties.AllowFocused = false;
            this.intendedWheelSet_checkEdit.Properties.Caption = resources.GetString("intendedWheelSet_checkEdit.Properties.Caption");
            this.intendedWheelSet_checkEdit.Properties.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.intendedWheelSet_checkEdit.Properties.RadioGroupIndex = 1;
            this.intendedWheelSet_checkEdit.CheckedChanged += new System.EventHandler(this.intendedWheelSet_checkEdit_CheckedChanged);
            // 
            // strokeValue_labelControl
            // 
            this.strokeValue_labelControl.Appearance.Options.UseTextOptions = true;
            this.strokeValue_labelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.strokeValue_labelControl, "strokeValue_labelControl");
            this.strokeValue_labelControl.Name = "strokeValue_labelControl";
            // 
            // strokeUnit_labelControl
            // 
            resources.ApplyResources(this.strokeUnit_labelControl, "strokeUnit_labelControl");
            this.strokeUnit_labelControl.Name = "strokeUnit_labelControl";
            // 
            // ucMeasurementDamageSettingsTractor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.MinimumSize = new System.Drawing.Size(265, 0);
            this.Name = "ucMeasurementDamageSettingsTractor";
            ((System.ComponentModel.ISupportInitialize)(this.wheel_comboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tractor_comboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liftAvailable_checkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intendedWheel_comboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightPosition_comboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.camConnector_comboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.material_comboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customWheelSet_checkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intendedWheelSet_checkEdit.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
