/*
 * Shows a heading and two pressure values, each value label sitting inside its own simple-bordered
 * panel inside one outer panel. Callers write already formatted text through the caption
 * properties; no parsing or number formatting happens here. The two Set…CriticalState methods pass
 * their panel to SetPressureCriticalState, which colours that panel by the state. Text and colour
 * are independent, so each must be updated separately.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Bob
{
	/// <summary>
	/// zeigt zwei Drucke
	/// </summary>
	public class ucPressureControl : XtraUserControl
	{
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null and Dispose relies on its null
		/// check.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PanelControl panelPressure1;
		private LabelControl labelPressure1;
		private PanelControl panelControl1;
		private LabelControl labelHeading;
		private PanelControl panelPressure2;
		private LabelControl labelPressure2;

		/// <summary>
		/// ucPressureControl
		/// </summary>
		public ucPressureControl()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Überschrift der Druckanzeige
		/// </summary>
		[Category("MIRAVEL")] //Display category..
		[Description("Überschrift der Druckanzeige")] //Display description..
		[Browsable(true)] //Display in props panel..
		[DefaultValue("Druck")]  //Default value on props ..
		[System.ComponentModel.Localizable(true)]
		public String CaptionPressure
		{
			// DefaultValue("Druck") only affects designer serialization; the shown heading at
			// startup comes from the resource file.
			get { return labelHeading.Text; }
			set { labelHeading.Text = value; }
		}


		/// <summary>
		/// Text des ersten Druckwertes
		/// </summary>
		[Category("MIRAVEL")] //Display cat ..
		[Description("Text des ersten Druckwertes")] //Display desc..
		[DefaultValue("0,0")]  //Default value on props ..
		public String CaptionPressure1
		{
			// The string is shown verbatim, so the caller must supply the formatted value, such as
			// "0,0".
			get { return labelPressure1.Text; }
			set { labelPressure1.Text = value; }
		}


		/// <summary>
		/// Text des zweiten Druckwertes
		/// </summary>
		[Category("MIRAVEL")] 
		[Description("Text des zweiten Druckwertes")]
		[DefaultValue("0,0")]  //Default value on props ..
		public String CaptionPressure2
		{
			get { return labelPressure2.Text; }
			set { labelPressure2.Text = value; }
		}

		/// <summary>
		/// Setzen des kritischen Status für den ersten Druckwert
		/// </summary>
		/// <param name="aCriticalState"></param>
		public void SetPressure1CriticalState(MIRAVEL.Common.Interface.Hardware.ECriticalStates aCriticalState)
		{
			// Colours panelPressure1, the frame around labelPressure1, not the label itself.
			SetPressureCriticalState(aCriticalState, panelPressure1);
		}


		/// <summary>
		/// Setzen des kritischen Status für den zweiten Druckwert
		/// </summary>
		/// <param name="aCriticalState"></param>
		public void SetPressure2CriticalState(MIRAVEL.Common.Interface.Hardware.ECriticalStates aCriticalState)
		{
			SetPressureCriticalState(aCriticalState, panelPressure2);
		}


		/// <summary>
		/// Setzen des kritischen Status für einen Druckwert
		/// </summary>
		/// <param name="aCriticalState"></param>
		private void SetPressureCriticalState(MIRAVEL.Common.Interface.Hardware.ECriticalStates aCriticalState, PanelControl aPanelControl)
		{
			// Warning gives orange, Error gives red, and any other value gives Transparent, so
			// passing a non-critical state clears an earlier warning or error colour.
			switch (aCriticalState)
			{
				case MIRAVEL.Common.Interface.Hardware.ECriticalStates.Warning:
					aPanelControl.BackColor = System.Drawing.Color.Orange;
					break;
				case MIRAVEL.Common.Interface.Hardware.ECriticalStates.Error:
					aPanelControl.BackColor = System.Drawing.Color.Red;
					break;
				default:
					aPanelControl.BackColor = System.Drawing.Color.Transparent;
					break;
			}
		}

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Nesting is labelPressure1 in panelPressure1, labelPressure2 in panelPressure2, and the
		/// heading plus both panels in panelControl1; each BeginInit is matched by an EndInit
		/// before layout resumes.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPressureControl));
			this.panelPressure1 = new DevExpress.XtraEditors.PanelControl();
			this.labelPressure1 = new DevExpress.XtraEditors.LabelControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.labelHeading = new DevExpress.XtraEditors.LabelControl();
			this.panelPressure2 = new DevExpress.XtraEditors.PanelControl();
			this.labelPressure2 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.panelPressure1)).BeginInit();
			this.panelPressure1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelPressure2)).BeginInit();
			this.panelPressure2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelPressure1
			// 
			resources.ApplyResources(this.panelPressure1, "panelPressure1");
			this.panelPressure1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelPressure1.Appearance.BackColor")));
			this.panelPressure1.Appearance.Options.UseBackColor = true;
			this.panelPressure1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.panelPressure1.Controls.Add(this.labelPressure1);
			this.panelPressure1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.panelPressure1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelPressure1.Name = "panelPressure1";
			// 
			// labelPressure1
			// 
			this.labelPressure1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelPressure1.Appearance.BackColor")));
			this.labelPressure1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.labelPressure1, "labelPressure1");
			this.labelPressure1.LineVisible = true;
			this.labelPressure1.Name = "labelPressure1";
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.labelHeading);
			this.panelControl1.Controls.Add(this.panelPressure2);
			this.panelControl1.Controls.Add(this.panelPressure1);
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Name = "panelControl1";
			// 
			// labelHeading
			// 
			this.labelHeading.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelHeading.Appearance.Font")));
			resources.ApplyResources(this.labelHeading, "labelHeading");
			this.labelHeading.Name = "labelHeading";
			// 
			// panelPressure2
			// 
			resources.ApplyResources(this.panelPressure2, "panelPressure2");
			this.panelPressure2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.panelPressure2.Controls.Add(this.labelPressure2);
			this.panelPressure2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.panelPressure2.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelPressure2.Name = "panelPressure2";
			// 
			// labelPressure2
			// 
			this.labelPressure2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.labelPressure2, "labelPressure2");
			this.labelPressure2.LineVisible = true;
			this.labelPressure2.Name = "labelPressure2";
			// 
			// ucPressureControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelControl1);
			this.Name = "ucPressureControl";
			((System.ComponentModel.ISupportInitialize)(this.panelPressure1)).EndInit();
			this.panelPressure1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelPressure2)).EndInit();
			this.panelPressure2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
