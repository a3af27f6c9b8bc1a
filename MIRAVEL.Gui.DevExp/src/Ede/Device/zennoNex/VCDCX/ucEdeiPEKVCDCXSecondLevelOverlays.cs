/*
 * Shows eleven on/off overlay toggles for the video on-screen display as check boxes, plus two
 * radio buttons that choose which length counter is shown during lateral inspection. StartShowing
 * copies the current values from the view model's ServiceOSD into the boxes. Each box's
 * CheckedChanged handler then reports the new state to the view model under a string key, and the
 * radio handler reports the chosen LengthCounterDuringLateralInspection. The typed SystemData
 * properties read and write the boxes directly, so the check boxes are the only store for toggle
 * state. The show and hide callbacks bracket a video counter display in the view model.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.zennoNex;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.zennoNex;

namespace MIRAVEL.Gui.DevExp.Ede.Device.zennoNex.VCDCX
{
	/// <summary>
	/// Settings page for the video overlay. Every check box maps to one EEde79Toggle property, and
	/// every user change is passed straight to the view model.
	/// </summary>
	public class ucEdeiPEKVCDCXSecondLevelOverlays : XtraUserControl, IViEdeiPEKVCDCXConfigSecondLevelSystemData, IViEdeConfigSecondLevelDialog, IWin32Window, IScrollablePageHeaderInfo, IScrollablePage
	{
		#region Data

		/// <summary>
		/// True only while the LengthCounterDuringLateralInspection setter is changing the radio
		/// buttons; radioButtonLC1UndLC2_CheckedChanged returns early for as long as it is set.
		/// </summary>
		private bool m_Updating;

		/// <summary>
		/// Flipped by the position button and set back to false by both StartShowing and
		/// StartHiding.
		/// </summary>
		private bool m_Positioning;

		/// <summary>
		/// Every use in this class checks for null first, so before a matching view model is set
		/// the page works but reports nothing.
		/// </summary>
		private IVmEdeiPEKConfigSecondLevelSystemData m_ViewModel;

		/// <summary>
		/// Written only through IsKnownTraktor, whose setter also swaps the counter pictures and
		/// captions.
		/// </summary>
		private bool m_IsKnownTraktor;

		/// <summary>
		/// Holds the last value set from code. A user's choice on the radio buttons goes to the
		/// view model and does not update this field, so the getter can lag behind what is shown.
		/// </summary>
		private LengthCounterDuringLateralInspection m_LengthCounterDuringLateralInspection;
		private IContainer components;
		private LabelControl ConfigSystemDataLabelControl;
		private SimpleButton ConfigPositionSystemData;
		private GroupControl CameraGroupControl;
		private GroupControl InspectionGroupControl;
		private GroupControl GeneralGroupControl;
		private PanelControl Sep1PanelControl;
		private PanelControl Sep2PanelControl;
		private PanelControl ContentPanelControl;
		private RadioButton radioButtonNurLC2;
		private RadioButton radioButtonLC1UndLC2;
		private Common.ucCheckBox TextLineCheckBox;
		private Common.ucCheckBox TimeCheckBox;
		private Common.ucCheckBox DateCheckBox;
		private Common.ucCheckBox VideoCounterCheckBox;
		private Common.ucCheckBox InclinationCheckBox;
		private Common.ucCheckBox LC2CheckBox;
		private Common.ucCheckBox LC1CheckBox;
		private XtraScrollableControl xtraScrollableControl1;
		private PanelControl panelControl1;
		private PanelControl panelControl2;
		private Common.ucCheckBox SpeedoNumCheckBox;
		private GroupControl CrawlerGroupControl;
		private Common.ucCheckBox CrawlerTemperatureUcCheckBox;
		private Common.ucCheckBox CrawlerRollUcCheckBox;
		private Common.ucCheckBox CrawlerPressureUcCheckBox;
		private PanelControl panelControl3;

		#endregion

		#region Construction

		/// <summary>
		/// InitializeComponent sets each Checked value before attaching that control's handler, so
		/// building the page raises no reports; radioButtonLC1UndLC2 starts checked and every check
		/// box starts cleared.
		/// </summary>
		public ucEdeiPEKVCDCXSecondLevelOverlays()
		{
			InitializeComponent();
		}
		#endregion

		#region IViEdeiPEKVCDCXConfigSecondLevelSystemData Member

		/// <summary>
		/// The getter returns the stored field, so reading back after a view model of another type
		/// was set gives null.
		/// </summary>
		public IVmEdeConfigSecondLevelDialog ViewModel
		{
			get => m_ViewModel;
			// The 'as' cast gives null for a view model of another type, so the check box handlers,
			// StartHiding and FinishedShowing, which use '?.', then do nothing.
			set => m_ViewModel = value as IVmEdeiPEKConfigSecondLevelSystemData;
		}

		public ISynchronizeInvoke SynchronizingObject
		{
			// A Control implements ISynchronizeInvoke, so callers can marshal view-model updates
			// onto this control's UI thread.
			get => this;
		}

		#endregion

		#region IVtEdeConfigSecondLevelDialog Members

		/// <summary>
		/// The header and the enter button share the same caption resource, and HeaderImage and
		/// EnterImage share the same image.
		/// </summary>
		public string HeaderText => resMessageText.EDEDatenzeileConfig;

		public Image HeaderImage => resEdeConfigImages.EinblendungDatenzeileKonfigurieren;

		public bool DisableHeader => false;

		public string CloseTooltip => resMessageText.EDEDatenzeileConfigBeenden;

		public Image EnterImage => resEdeConfigImages.EinblendungDatenzeileKonfigurieren;

		public string EnterTooltip => resMessageText.EDEDatenzeileConfig;

		public bool PreserveHeader => true;

		public bool CanLeave => true;

		/// <summary>
		/// The page can be left but not closed on its own, and it keeps its header while shown.
		/// </summary>
		public bool CanClose => false;

		public bool CanEnter => true;

		/// <summary>
		/// Loads the overlay toggles from the view model's OSD service into the check boxes. If no
		/// view model is set, the boxes keep their current state. Positioning mode always starts
		/// off.
		/// </summary>
		public bool StartShowing()
		{
			if (m_ViewModel != null)
			{
				// Each assignment below sets a check box, which raises its CheckedChanged handler
				// and reports the value back through OnClickSystemData; nothing here suppresses
				// that echo. ServiceOSD must implement both IEde79SecondLevelSystemData and
				// IiPEKVCDCXCrawlerSystemData, or the casts throw InvalidCastException.
				SystemDataDate = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataDate;
				SystemDataTime = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataTime;
				SystemDataLC1 = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataLC1;
				SystemDataLC2 = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataLC2;
				SystemDataVideoCounter = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataVideoCounter;
				SystemDataInclination = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataInclination;
				SystemDataTextLine = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataTextLine;
				// The source property is SystemDataSpeedoNum and the handler key is "SpeedoNum";
				// only this page's property drops the suffix.
				SystemDataSpeedo = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataSpeedoNum;
				SystemDataCrawlerTemperature = ((IiPEKVCDCXCrawlerSystemData)m_ViewModel.ServiceOSD).SystemDataCrawlerTemperature;
				SystemDataCrawlerPressure = ((IiPEKVCDCXCrawlerSystemData)m_ViewModel.ServiceOSD).SystemDataCrawlerPressure;
				SystemDataCrawlerRoll = ((IiPEKVCDCXCrawlerSystemData)m_ViewModel.ServiceOSD).SystemDataCrawlerRoll;
			}

			// Each showing starts outside positioning mode, whatever state the position button was
			// left in.
			m_Positioning = false;

			// Showing is never refused, even when no view model is set.
			return true;
		}

		/// <summary>
		/// Hiding is never refused; the view model is told to hide its video counter before the
		/// hide continues.
		/// </summary>
		public bool StartHiding()
		{
			m_ViewModel?.OnHideVideocounter();

			m_Positioning = false;

			return true;
		}

		/// <summary>
		/// Always allows closing, even though CanClose reports false.
		/// </summary>
		public bool Closing()
		{
			return true;
		}

		public void FinishedShowing()
		{
			// This runs after showing, while StartHiding runs OnHideVideocounter, so the two calls
			// pair up across one show and hide cycle.
			m_ViewModel?.OnShowVideocounter();
		}

		/// <summary>
		/// Nothing is left to do here; the video counter is already hidden in StartHiding.
		/// </summary>
		public void FinishedHiding()
		{
		}

		/// <summary>
		/// The key string names the overlay item for the view model. The Checked flag and the
		/// toggle passed next to it always agree, since the toggle is derived from the same box.
		/// </summary>
		private void DateCheckBox_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			m_ViewModel?.OnClickSystemData("Date", DateCheckBox.Checked, SystemDataDate);
		}

		/// <summary>
		/// Same pattern as the date box: a fixed key, the box state and the toggle derived from
		/// that same box.
		/// </summary>
		private void TimeCheckBox_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			m_ViewModel?.OnClickSystemData("Time", TimeCheckBox.Checked, SystemDataTime);
		}

		/// <summary>
		/// The "LC1" and "LC2" keys stay the same whatever IsKnownTraktor is; only the captions and
		/// pictures change.
		/// </summary>
		private void LC1CheckBox_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			m_ViewModel?.OnClickSystemData("LC1", LC1CheckBox.Checked, SystemDataLC1);
		}

		private void LC2CheckBox_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			m_ViewModel?.OnClickSystemData("LC2", LC2CheckBox.Checked, SystemDataLC2);
		}

		private void VideoCounterCheckBox_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			m_ViewModel?.OnClickSystemData("VideoCounter", VideoCounterCheckBox.Checked, SystemDataVideoCounter);
		}

		private void InclinationCheckBox_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			// The key here is "Tilt", while the property is named Inclination. The view model
			// matches on this string.
			m_ViewModel?.OnClickSystemData("Tilt", InclinationCheckBox.Checked, SystemDataInclination);
		}

		private void TextLineCheckBox_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			m_ViewModel?.OnClickSystemData("TextLine", TextLineCheckBox.Checked, SystemDataTextLine);
		}

		#endregion

		#region Sec Stuff

		/// <summary>
		/// The designer pictures lc1 and lc2 match the unknown branch, so setting false changes at
		/// most the captions from the designer resources.
		/// </summary>
		public bool IsKnownTraktor
		{
			get => m_IsKnownTraktor;
			set
			{
				m_IsKnownTraktor = value;

				// Only the pictures and captions of the two length counters change with the
				// tractor type. Their checked state and the radio buttons' selection stay as they
				// are.
				if (m_IsKnownTraktor)
				{
					LC1CheckBox.Picture = resEdeConfigImages.KleineKamera;
					LC2CheckBox.Picture = resEdeConfigImages.SatellitenKamera;
					LC1CheckBox.CheckBoxText = resMessageText.LengthCounterText_TraktorKnown;
					LC2CheckBox.CheckBoxText = resMessageText.LisyCounterText_Known;
				}
				else
				{
					LC1CheckBox.Picture = resEdeConfigImages.lc1;
					LC2CheckBox.Picture = resEdeConfigImages.lc2;
					LC1CheckBox.CheckBoxText = resMessageText.LengthCounterText_TraktorUnknown;
					LC2CheckBox.CheckBoxText = resMessageText.LisyCounterText_Unknown;
				}

				// Both lateral-inspection radio buttons are shown whether or not the tractor is
				// known.
				radioButtonLC1UndLC2.Visible = true;
				radioButtonNurLC2.Visible = true;
			}
		}

		/// <summary>
		/// The getter returns the stored field, not the radio buttons' current state. Example: set
		/// KameraUndLisy, then the user clicks radioButtonNurLC2; the getter still returns
		/// KameraUndLisy.
		/// </summary>
		public LengthCounterDuringLateralInspection LengthCounterDuringLateralInspection
		{
			get => m_LengthCounterDuringLateralInspection;
			set
			{
				// m_Updating stops radioButtonLC1UndLC2_CheckedChanged from sending a value set
				// from code back to the view model. Any enum value other than NurLisy or
				// KameraUndLisy is stored but leaves both radio buttons as they are.
				m_Updating = true;
				m_LengthCounterDuringLateralInspection = value;
				if (m_LengthCounterDuringLateralInspection == LengthCounterDuringLateralInspection.NurLisy)
				{
					// Checking this button unchecks radioButtonLC1UndLC2 in the same group, which
					// raises its handler. m_Updating is already true at that point, so the handler
					// returns early. This is why the flag must be set before these assignments.
					radioButtonNurLC2.Checked = true;
				}
				else if (m_LengthCounterDuringLateralInspection == LengthCounterDuringLateralInspection.KameraUndLisy)
				{
					// If this button is already checked, assigning true changes nothing, so no
					// event is raised.
					radioButtonLC1UndLC2.Checked = true;
				}
				m_Updating = false;
			}
		}

		/// <summary>
		/// No separate field backs this value; it is read from and written to the check box. In the
		/// setter, any value other than eEde79Toggle_On clears the box, so an unknown toggle value
		/// reads back as eEde79Toggle_Off. The same holds for every SystemData property below.
		/// </summary>
		public EEde79Toggle SystemDataDate
		{
			get => DateCheckBox.Checked ? EEde79Toggle.eEde79Toggle_On : EEde79Toggle.eEde79Toggle_Off;
			set
			{
				if (value == EEde79Toggle.eEde79Toggle_On)
				{
					DateCheckBox.Checked = true;
				}
				else
				{
					DateCheckBox.Checked = false;
				}
			}
		}

		public EEde79Toggle SystemDataTime
		{
			get => TimeCheckBox.Checked ? EEde79Toggle.eEde79Toggle_On : EEde79Toggle.eEde79Toggle_Off;
			set
			{
				if (value == EEde79Toggle.eEde79Toggle_On)
				{
					TimeCheckBox.Checked = true;
				}
				else
				{
					TimeCheckBox.Checked = false;
				}
			}
		}

		public EEde79Toggle SystemDataLC1
		{
			get => LC1CheckBox.Checked ? EEde79Toggle.eEde79Toggle_On : EEde79Toggle.eEde79Toggle_Off;
			set
			{
				if (value == EEde79Toggle.eEde79Toggle_On)
				{
					LC1CheckBox.Checked = true;
				}
				else
				{
					LC1CheckBox.Checked = false;
				}
			}
		}

		public EEde79Toggle SystemDataLC2
		{
			get =>
	LC2CheckBox.Checked ? EEde79Toggle.eEde79Toggle_On : EEde79Toggle.eEde79Toggle_Off;
			set
			{
				if (value == EEde79Toggle.eEde79Toggle_On)
				{
					LC2CheckBox.Checked = true;
				}
				else
				{
					LC2CheckBox.Checked = false;
				}
			}

		}


		public EEde79Toggle SystemDataVideoCounter
		{
			get => VideoCounterCheckBox.Checked ? EEde79Toggle.eEde79Toggle_On : EEde79Toggle.eEde79Toggle_Off;
			set
			{
				if (value == EEde79Toggle.eEde79Toggle_On)
				{
					VideoCounterCheckBox.Checked = true;
				}
				else
				{
					VideoCounterCheckBox.Checked = false;
				}
			}
		}

		public EEde79Toggle SystemDataInclination
		{
			get => InclinationCheckBox.Checked ? EEde79Toggle.eEde79Toggle_On : EEde79Toggle.eEde79Toggle_Off;
			set
			{
				if (value == EEde79Toggle.eEde79Toggle_On)
				{
					InclinationCheckBox.Checked = true;
				}
				else
				{
					InclinationCheckBox.Checked = false;
				}
			}
		}

		public EEde79Toggle SystemDataTextLine
		{
			get => TextLineCheckBox.Checked ? EEde79Toggle.eEde79Toggle_On : EEde79Toggle.eEde79Toggle_Off;
			set
			{
				if (value == EEde79Toggle.eEde79Toggle_On)
				{
					TextLineCheckBox.Checked = true;
				}
				else
				{
					TextLineCheckBox.Checked = false;
				}
			}
		}

		/// <summary>
		/// Backed by SpeedoNumCheckBox. Only this property name drops the Num that both the box and
		/// its key carry.
		/// </summary>
		public EEde79Toggle SystemDataSpeedo
		{
			get => SpeedoNumCheckBox.Checked ? EEde79Toggle.eEde79Toggle_On : EEde79Toggle.eEde79Toggle_Off;
			set
			{
				if (value == EEde79Toggle.eEde79Toggle_On)
				{
					SpeedoNumCheckBox.Checked = true;
				}
				else
				{
					SpeedoNumCheckBox.Checked = false;
				}
			}
		}

		/// <summary>
		/// The three crawler properties are filled in StartShowing from
		/// IiPEKVCDCXCrawlerSystemData, not from IEde79SecondLevelSystemData.
		/// </summary>
		public EEde79Toggle SystemDataCrawlerTemperature
		{
			get => CrawlerTemperatureUcCheckBox.Checked ? EEde79Toggle.eEde79Toggle_On : EEde79Toggle.eEde79Toggle_Off;
			set
			{
				if (value == EEde79Toggle.eEde79Toggle_On)
				{
					CrawlerTemperatureUcCheckBox.Checked = true;
				}
				else
				{
					CrawlerTemperatureUcCheckBox.Checked = false;
				}
			}
		}

		public EEde79Toggle SystemDataCrawlerPressure
		{
			get => CrawlerPressureUcCheckBox.Checked ? EEde79Toggle.eEde79Toggle_On : EEde79Toggle.eEde79Toggle_Off;
			set
			{
				if (value == EEde79Toggle.eEde79Toggle_On)
				{
					CrawlerPressureUcCheckBox.Checked = true;
				}
				else
				{
					CrawlerPressureUcCheckBox.Checked = false;
				}
			}
		}

		public EEde79Toggle SystemDataCrawlerRoll
		{
			get => CrawlerRollUcCheckBox.Checked ? EEde79Toggle.eEde79Toggle_On : EEde79Toggle.eEde79Toggle_Off;
			set
			{
				if (value == EEde79Toggle.eEde79Toggle_On)
				{
					CrawlerRollUcCheckBox.Checked = true;
				}
				else
				{
					CrawlerRollUcCheckBox.Checked = false;
				}
			}
		}

		/// <summary>
		/// m_Positioning only flips here and is reset on show and hide. The view model gets the
		/// click whether positioning is turning on or off.
		/// </summary>
		private void ConfigPositionSystemData_Click(object aSender, EventArgs aEventArgs)
		{
			// Flips even when no view model is set, so the flag and the view model's own state can
			// differ.
			m_Positioning = !m_Positioning;

			// No argument is passed, so the view model is not told which way the flag went.
			m_ViewModel?.OnClickConfigPositionSystemData();
		}

		/// <summary>
		/// Only radioButtonLC1UndLC2 has this handler attached. Both buttons sit in
		/// CameraGroupControl, so checking either one changes this button's state too, and this
		/// single handler covers both choices. During that change exactly one of the two is
		/// checked.
		/// </summary>
		private void radioButtonLC1UndLC2_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			// A value set from code through LengthCounterDuringLateralInspection must not be
			// reported back as a user choice.
			if (m_Updating)
				return;

			// With no view model, the user's choice is dropped. It is not stored either, because
			// this handler never writes m_LengthCounterDuringLateralInspection.
			if (m_ViewModel != null)
			{
				if (radioButtonLC1UndLC2.Checked)
				{
					m_ViewModel.OnChoseLengthCounterDuringLateralInspection(LengthCounterDuringLateralInspection.KameraUndLisy);
				}
				else if (radioButtonNurLC2.Checked)
				{
					m_ViewModel.OnChoseLengthCounterDuringLateralInspection(LengthCounterDuringLateralInspection.NurLisy);
				}
			}
		}

		private void CrawlerTemperatureUcCheckBox_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			// The crawler keys are the property names without the SystemData prefix:
			// "CrawlerTemperature", "CrawlerPressure" and "CrawlerRoll".
			m_ViewModel?.OnClickSystemData("CrawlerTemperature", CrawlerTemperatureUcCheckBox.Checked, SystemDataCrawlerTemperature);
		}

		private void CrawlerPressureUcCheckBox_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			m_ViewModel?.OnClickSystemData("CrawlerPressure", CrawlerPressureUcCheckBox.Checked, SystemDataCrawlerPressure);
		}

		private void CrawlerRollUcCheckBox_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			m_ViewModel?.OnClickSystemData("CrawlerRoll", CrawlerRollUcCheckBox.Checked, SystemDataCrawlerRoll);
		}

		private void SpeedoNumCheckBox_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			// "SpeedoNum" matches the box name, not the SystemDataSpeedo property passed beside
			// it.
			m_ViewModel?.OnClickSystemData("SpeedoNum", SpeedoNumCheckBox.Checked, SystemDataSpeedo);
		}
		#endregion

		#region Dispose Stuff
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check skips a container that was never assigned; the child controls are
			// released through base.Dispose instead.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs whether or not disposing is true, so the base control always releases its
			// handle and, when disposing, its child controls.
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdeiPEKVCDCXSecondLevelOverlays));
			this.ConfigSystemDataLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.Sep1PanelControl = new DevExpress.XtraEditors.PanelControl();
			this.Sep2PanelControl = new DevExpress.XtraEditors.PanelControl();
			this.ContentPanelControl = new DevExpress.XtraEditors.PanelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.ConfigPositionSystemData = new DevExpress.XtraEditors.SimpleButton();
			this.CrawlerGroupControl = new DevExpress.XtraEditors.GroupControl();
			this.CrawlerTemperatureUcCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.CrawlerRollUcCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.CrawlerPressureUcCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.CameraGroupControl = new DevExpress.XtraEditors.GroupControl();
			this.LC2CheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.LC1CheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.radioButtonNurLC2 = new System.Windows.Forms.RadioButton();
			this.radioButtonLC1UndLC2 = new System.Windows.Forms.RadioButton();
			this.InclinationCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.InspectionGroupControl = new DevExpress.XtraEditors.GroupControl();
			this.SpeedoNumCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.VideoCounterCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.GeneralGroupControl = new DevExpress.XtraEditors.GroupControl();
			this.TextLineCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.TimeCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.DateCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.Sep1PanelControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Sep2PanelControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).BeginInit();
			this.ContentPanelControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CrawlerGroupControl)).BeginInit();
			this.CrawlerGroupControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CameraGroupControl)).BeginInit();
			this.CameraGroupControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.InspectionGroupControl)).BeginInit();
			this.InspectionGroupControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GeneralGroupControl)).BeginInit();
			this.GeneralGroupControl.SuspendLayout();
			this.xtraScrollableControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ConfigSystemDataLabelControl
			// 
			resources.ApplyResources(this.ConfigSystemDataLabelControl, "ConfigSystemDataLabelControl");
			this.ConfigSystemDataLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.ConfigSystemDataLabelControl.Name = "ConfigSystemDataLabelControl";
			// 
			// Sep1PanelControl
			// 
			this.Sep1PanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			resources.ApplyResources(this.Sep1PanelControl, "Sep1PanelControl");
			this.Sep1PanelControl.Name = "Sep1PanelControl";
			// 
			// Sep2PanelControl
			// 
			this.Sep2PanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			resources.ApplyResources(this.Sep2PanelControl, "Sep2PanelControl");
			this.Sep2PanelControl.Name = "Sep2PanelControl";
			// 
			// ContentPanelControl
			// 
			resources.ApplyResources(this.ContentPanelControl, "ContentPanelControl");
			this.ContentPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.ContentPanelControl.Controls.Add(this.panelControl2);
			this.ContentPanelControl.Controls.Add(this.CrawlerGroupControl);
			this.ContentPanelControl.Controls.Add(this.panelControl3);
			this.ContentPanelControl.Controls.Add(this.CameraGroupControl);
			this.ContentPanelControl.Controls.Add(this.Sep2PanelControl);
			this.ContentPanelControl.Controls.Add(this.InspectionGroupControl);
			this.ContentPanelControl.Controls.Add(this.Sep1PanelControl);
			this.ContentPanelControl.Controls.Add(this.GeneralGroupControl);
			this.ContentPanelControl.Name = "ContentPanelControl";
			// 
			// panelControl2
			// 
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Controls.Add(this.ConfigSystemDataLabelControl);
			this.panelControl2.Controls.Add(this.ConfigPositionSystemData);
			resources.ApplyResources(this.panelControl2, "panelControl2");
			this.panelControl2.Name = "panelControl2";
			// 
			// ConfigPositionSystemData
			// 
			this.ConfigPositionSystemData.AllowFocus = false;
			resources.ApplyResources(this.ConfigPositionSystemData, "ConfigPositionSystemData");
			this.ConfigPositionSystemData.Image = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.ConfigPositionSystemData;
			this.ConfigPositionSystemData.Name = "ConfigPositionSystemData";
			this.ConfigPositionSystemData.TabStop = false;
			this.ConfigPositionSystemData.Click += new System.EventHandler(ConfigPositionSystemData_Click);
			// 
			// CrawlerGroupControl
			// 
			this.CrawlerGroupControl.AppearanceCaption.Options.UseTextOptions = true;
			this.CrawlerGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.CrawlerGroupControl.CaptionImage = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.FahrwagenMitKamera_32x24;
			this.CrawlerGroupControl.Controls.Add(this.CrawlerTemperatureUcCheckBox);
			this.CrawlerGroupControl.Controls.Add(this.CrawlerRollUcCheckBox);
			this.CrawlerGroupControl.Controls.Add(this.CrawlerPressureUcCheckBox);
			resources.ApplyResources(this.CrawlerGroupControl, "CrawlerGroupControl");
			this.CrawlerGroupControl.Name = "CrawlerGroupControl";
			// 
			// CrawlerTemperatureUcCheckBox
			// 
			resources.ApplyResources(this.CrawlerTemperatureUcCheckBox, "CrawlerTemperatureUcCheckBox");
			this.CrawlerTemperatureUcCheckBox.Checked = false;
			this.CrawlerTemperatureUcCheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.CrawlerTemperatureUcCheckBox.Name = "CrawlerTemperatureUcCheckBox";
			this.CrawlerTemperatureUcCheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.thermometer_object_24;
			this.CrawlerTemperatureUcCheckBox.ToolTip = "";
			this.CrawlerTemperatureUcCheckBox.CheckedChanged += new System.EventHandler(this.CrawlerTemperatureUcCheckBox_CheckedChanged);
			// 
			// CrawlerRollUcCheckBox
			// 
			resources.ApplyResources(this.CrawlerRollUcCheckBox, "CrawlerRollUcCheckBox");
			this.CrawlerRollUcCheckBox.Checked = false;
			this.CrawlerRollUcCheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.CrawlerRollUcCheckBox.Name = "CrawlerRollUcCheckBox";
			this.CrawlerRollUcCheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.CrawlerRoll_24;
			this.CrawlerRollUcCheckBox.ToolTip = "";
			this.CrawlerRollUcCheckBox.CheckedChanged += new System.EventHandler(this.CrawlerRollUcCheckBox_CheckedChanged);
			// 
			// CrawlerPressureUcCheckBox
			// 
			resources.ApplyResources(this.CrawlerPressureUcCheckBox, "CrawlerPressureUcCheckBox");
			this.CrawlerPressureUcCheckBox.Checked = false;
			this.CrawlerPressureUcCheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.CrawlerPressureUcCheckBox.Name = "CrawlerPressureUcCheckBox";
			this.CrawlerPressureUcCheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.gauge;
			this.CrawlerPressureUcCheckBox.ToolTip = "";
			this.CrawlerPressureUcCheckBox.CheckedChanged += new System.EventHandler(this.CrawlerPressureUcCheckBox_CheckedChanged);
			// 
			// panelControl3
			// 
			this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			resources.ApplyResources(this.panelControl3, "panelControl3");
			this.panelControl3.Name = "panelControl3";
			// 
			// CameraGroupControl
			// 
			this.CameraGroupControl.AppearanceCaption.Options.UseTextOptions = true;
			this.CameraGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.CameraGroupControl.CaptionImage = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.KleineKamera;
			this.CameraGroupControl.Controls.Add(this.LC2CheckBox);
			this.CameraGroupControl.Controls.Add(this.LC1CheckBox);
			this.CameraGroupControl.Controls.Add(this.radioButtonNurLC2);
			this.CameraGroupControl.Controls.Add(this.radioButtonLC1UndLC2);
			this.CameraGroupControl.Controls.Add(this.InclinationCheckBox);
			resources.ApplyResources(this.CameraGroupControl, "CameraGroupControl");
			this.CameraGroupControl.Name = "CameraGroupControl";
			// 
			// LC2CheckBox
			// 
			resources.ApplyResources(this.LC2CheckBox, "LC2CheckBox");
			this.LC2CheckBox.Checked = false;
			this.LC2CheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.LC2CheckBox.Name = "LC2CheckBox";
			this.LC2CheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.lc2;
			this.LC2CheckBox.ToolTip = "";
			this.LC2CheckBox.CheckedChanged += new System.EventHandler(this.LC2CheckBox_CheckedChanged);
			// 
			// LC1CheckBox
			// 
			resources.ApplyResources(this.LC1CheckBox, "LC1CheckBox");
			this.LC1CheckBox.Checked = false;
			this.LC1CheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.LC1CheckBox.Name = "LC1CheckBox";
			this.LC1CheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.lc1;
			this.LC1CheckBox.ToolTip = "";
			this.LC1CheckBox.CheckedChanged += new System.EventHandler(this.LC1CheckBox_CheckedChanged);
			// 
			// radioButtonNurLC2
			// 
			resources.ApplyResources(this.radioButtonNurLC2, "radioButtonNurLC2");
			this.radioButtonNurLC2.AutoEllipsis = true;
			this.radioButtonNurLC2.Image = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.EinblendungEntfernung;
			this.radioButtonNurLC2.Name = "radioButtonNurLC2";
			this.radioButtonNurLC2.UseVisualStyleBackColor = true;
			// 
			// radioButtonLC1UndLC2
			// 
			resources.ApplyResources(this.radioButtonLC1UndLC2, "radioButtonLC1UndLC2");
			this.radioButtonLC1UndLC2.AutoEllipsis = true;
			this.radioButtonLC1UndLC2.Checked = true;
			this.radioButtonLC1UndLC2.Image = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.EinblendungKameraUndLisy;
			this.radioButtonLC1UndLC2.Name = "radioButtonLC1UndLC2";
			this.radioButtonLC1UndLC2.TabStop = true;
			this.radioButtonLC1UndLC2.UseVisualStyleBackColor = true;
			this.radioButtonLC1UndLC2.CheckedChanged += new System.EventHandler(this.radioButtonLC1UndLC2_CheckedChanged);
			// 
			// InclinationCheckBox
			// 
			resources.ApplyResources(this.InclinationCheckBox, "InclinationCheckBox");
			this.InclinationCheckBox.Checked = false;
			this.InclinationCheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.InclinationCheckBox.Name = "InclinationCheckBox";
			this.InclinationCheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.tilt2;
			this.InclinationCheckBox.ToolTip = "";
			this.InclinationCheckBox.CheckedChanged += new System.EventHandler(this.InclinationCheckBox_CheckedChanged);
			// 
			// InspectionGroupControl
			// 
			this.InspectionGroupControl.AppearanceCaption.Options.UseTextOptions = true;
			this.InspectionGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.InspectionGroupControl.CaptionImage = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.Inspection;
			this.InspectionGroupControl.Controls.Add(this.SpeedoNumCheckBox);
			this.InspectionGroupControl.Controls.Add(this.VideoCounterCheckBox);
			resources.ApplyResources(this.InspectionGroupControl, "InspectionGroupControl");
			this.InspectionGroupControl.Name = "InspectionGroupControl";
			// 
			// SpeedoNumCheckBox
			// 
			resources.ApplyResources(this.SpeedoNumCheckBox, "SpeedoNumCheckBox");
			this.SpeedoNumCheckBox.Checked = false;
			this.SpeedoNumCheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.SpeedoNumCheckBox.Name = "SpeedoNumCheckBox";
			this.SpeedoNumCheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.gauge4;
			this.SpeedoNumCheckBox.ToolTip = "";
			this.SpeedoNumCheckBox.CheckedChanged += new System.EventHandler(this.SpeedoNumCheckBox_CheckedChanged);
			// 
			// VideoCounterCheckBox
			// 
			resources.ApplyResources(this.VideoCounterCheckBox, "VideoCounterCheckBox");
			this.VideoCounterCheckBox.Checked = false;
			this.VideoCounterCheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.VideoCounterCheckBox.Name = "VideoCounterCheckBox";
			this.VideoCounterCheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.videocamera;
			this.VideoCounterCheckBox.ToolTip = "";
			this.VideoCounterCheckBox.CheckedChanged += new System.EventHandler(this.VideoCounterCheckBox_CheckedChanged);
			// 
			// GeneralGroupControl
			// 
			this.GeneralGroupControl.AppearanceCaption.Options.UseTextOptions = true;
			this.GeneralGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.GeneralGroupControl.CaptionImage = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.EinblendungDatenzeile2;
			this.GeneralGroupControl.Controls.Add(this.TextLineCheckBox);
			this.GeneralGroupControl.Controls.Add(this.TimeCheckBox);
			this.GeneralGroupControl.Controls.Add(this.DateCheckBox);
			resources.ApplyResources(this.GeneralGroupControl, "GeneralGroupControl");
			this.GeneralGroupControl.Name = "GeneralGroupControl";
			// 
			// TextLineCheckBox
			// 
			resources.ApplyResources(this.TextLineCheckBox, "TextLineCheckBox");
			this.TextLineCheckBox.Checked = false;
			this.TextLineCheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.TextLineCheckBox.Name = "TextLineCheckBox";
			this.TextLineCheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.textzeile;
			this.TextLineCheckBox.ToolTip = "";
			this.TextLineCheckBox.CheckedChanged += new System.EventHandler(this.TextLineCheckBox_CheckedChanged);
			// 
			// TimeCheckBox
			// 
			resources.ApplyResources(this.TimeCheckBox, "TimeCheckBox");
			this.TimeCheckBox.Checked = false;
			this.TimeCheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.TimeCheckBox.Name = "TimeCheckBox";
			this.TimeCheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.clock;
			this.TimeCheckBox.Tag = "1";
			this.TimeCheckBox.ToolTip = "";
			this.TimeCheckBox.CheckedChanged += new System.EventHandler(this.TimeCheckBox_CheckedChanged);
			// 
			// DateCheckBox
			// 
			resources.ApplyResources(this.DateCheckBox, "DateCheckBox");
			this.DateCheckBox.Checked = false;
			this.DateCheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.DateCheckBox.Name = "DateCheckBox";
			this.DateCheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.calendar;
			this.DateCheckBox.Tag = "0";
			this.DateCheckBox.ToolTip = "";
			this.DateCheckBox.CheckedChanged += new System.EventHandler(this.DateCheckBox_CheckedChanged);
			// 
			// xtraScrollableControl1
			// 
			this.xtraScrollableControl1.Controls.Add(this.ContentPanelControl);
			resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
			this.xtraScrollableControl1.Name = "xtraScrollableControl1";
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.xtraScrollableControl1);
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Name = "panelControl1";
			// 
			// ucEdeiPEKVCDCXSecondLevelOverlays
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelControl1);
			this.Name = "ucEdeiPEKVCDCXSecondLevelOverlays";
			((System.ComponentModel.ISupportInitialize)(this.Sep1PanelControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Sep2PanelControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).EndInit();
			this.ContentPanelControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.panelControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.CrawlerGroupControl)).EndInit();
			this.CrawlerGroupControl.ResumeLayout(false);
			this.CrawlerGroupControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CameraGroupControl)).EndInit();
			this.CameraGroupControl.ResumeLayout(false);
			this.CameraGroupControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.InspectionGroupControl)).EndInit();
			this.InspectionGroupControl.ResumeLayout(false);
			this.InspectionGroupControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GeneralGroupControl)).EndInit();
			this.GeneralGroupControl.ResumeLayout(false);
			this.GeneralGroupControl.PerformLayout();
			this.xtraScrollableControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		#endregion

	}
}
