/*
 * Combines a DevExpress CheckEdit and a centred label in a user control that a camera button
 * container can lay out. Clicking the label or the control itself toggles the checkbox, and each
 * change of its checked state is forwarded through ButtonCheckedChanged. The ordering, separator
 * and flexible-size properties are plain values for the container to read. Switching the
 * extension-kit mode can disable the control, depending on ExtentionKitBehavior.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob
{
    public class CameraCheckbox : UserControl, ICameraButtonContainerElement, ICameraButton
    {
		private IContainer components;
		private LabelControl lisyCheckBox_labelControl;
		private CheckEdit checkEditLisy;

        public CameraCheckbox()
        {
			InitializeComponent();
			// Forwarded events keep the inner CheckEdit as the sender, not this control.
			checkEditLisy.CheckedChanged += new EventHandler(CheckEditLisy_CheckedChanged);
            // Defaults to visible, so a new instance is picked up by a container's layout unless
            // turned off.
            CameraButtonVisible = true;
        }

		[Category("MIRAVEL"), Description("Ereignis Checkbox wurde geändert")]
		public event EventHandler ButtonCheckedChanged;
		
		private void CheckEditLisy_CheckedChanged(object sender, EventArgs e)
		{
			if(ButtonCheckedChanged != null)
				ButtonCheckedChanged(sender, e);
		}

        [Category("MIRAVEL"), Description("Die Reihenfolge der Buttons in der Buttonleiste wird abhängig von dieser Eigenschaft festgelegt")]
        public int ButtonOrder { get; set; }

		[Category("MIRAVEL"), Description("Vor dem Button wird ein Zwischenraum gesetzt, um diesen Button von dem vorherigen Button abzusetzen")]
		public bool ButtonSeperator { get; set; }

		/// <summary>
		/// Passes straight through to the inner CheckEdit, so setting it also raises
		/// ButtonCheckedChanged when the value changes.
		/// </summary>
		public bool ButtonChecked { get { return checkEditLisy.Checked; } set { checkEditLisy.Checked = value; } }
        public bool CameraButtonVisible { get; set; }

		[Category("MIRAVEL"), Description("die Checkbox")]
		public CheckEdit CheckBox
		{
			get
			{
				return checkEditLisy;
			}
		}

		[Category("MIRAVEL"), Description("Text, der als Info angezeigt wird.")]
		public string InfoText
		{
			get { return lisyCheckBox_labelControl.Text; }
			set { lisyCheckBox_labelControl.Text = value; }
		}

		[Category("MIRAVEL"), Description("Verhalten des Buttons im Verlängerungsmodus")]
		public EExtentionKitBehavior ExtentionKitBehavior
		{
			get { return m_ExtentionKitBehavior; }
			set { m_ExtentionKitBehavior = value; }
		}

		[Category("MIRAVEL"), Description("Button im Modus Verlängerungsanlage entsprechend dem Verhalten anzeigen")]
		public bool ExtentionKit
		{
			get { return m_ExtentionKit; }
			set
			{
				m_ExtentionKit = value;
				// Only Enabled is touched: with Enabled or EnabledAndVisible the control is
				// disabled while the kit is on and re-enabled when it is switched off; with
				// Visible nothing changes here.
				switch (m_ExtentionKitBehavior)
				{
					case EExtentionKitBehavior.Enabled:
					case EExtentionKitBehavior.EnabledAndVisible:
						Enabled = !m_ExtentionKit;
						break;

					case EExtentionKitBehavior.Visible:
						break;
				}
			}
		}

        private void lisyCheckBox_labelControl_Click(object sender, EventArgs e)
        {
            // Mirrors a click on the box itself and raises CheckedChanged through the normal path.
            checkEditLisy.Checked = !checkEditLisy.Checked;
        }

        [Category("MIRAVEL"), Description("Höhe darf nicht durch Container angepasst werden.")]
        public bool FlexibleHeight { get; set; }

        [Category("MIRAVEL"), Description("Breite darf nicht durch Container angepasst werden.")]
        public bool FlexibleWidth { get; set; }

        /// <summary>
        /// These explicit members route the interface's Enabled and Tag to the Control properties
        /// of the same name.
        /// </summary>
        bool ICameraButton.Enabled
		{
			get { return Enabled; }
			set { Enabled = value; }
		}

		object ICameraButton.Tag
		{
			get { return Tag; }
			set { Tag = value; }
		}
		MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior m_ExtentionKitBehavior;
		bool m_ExtentionKit;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CameraCheckbox));
			lisyCheckBox_labelControl = new LabelControl();
			checkEditLisy = new CheckEdit();
			((ISupportInitialize)checkEditLisy.Properties).BeginInit();
			SuspendLayout();
			// 
			// lisyCheckBox_labelControl
			// 
			lisyCheckBox_labelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			resources.ApplyResources(lisyCheckBox_labelControl, "lisyCheckBox_labelControl");
			lisyCheckBox_labelControl.Name = "lisyCheckBox_labelControl";
			lisyCheckBox_labelControl.Click += new EventHandler(lisyCheckBox_labelControl_Click);
			// 
			// checkEditLisy
			// 
			resources.ApplyResources(checkEditLisy, "checkEditLisy");
			checkEditLisy.Name = "checkEditLisy";
			checkEditLisy.Properties.AllowFocused = false;
			checkEditLisy.Properties.Caption = resources.GetString("checkEditLisy.Properties.Caption");
			checkEditLisy.Properties.GlyphAlignment = (HorzAlignment)resources.GetObject("checkEditLisy.Properties.GlyphAlignment");
			// 
			// CameraCheckbox
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(checkEditLisy);
			Controls.Add(lisyCheckBox_labelControl);
			Name = "CameraCheckbox";
			Click += new EventHandler(lisyCheckBox_labelControl_Click);
			((ISupportInitialize)checkEditLisy.Properties).EndInit();
			ResumeLayout(false);
		}
    }
}
