/*
 * Shows the overlay settings as DevExpress check boxes, text boxes and spin edits, and relays the
 * user's changes to a view model. Each check box stands for one overlay item. The LC2, view-angle
 * and pan-angle items also have a text box and a row/column pair, and those editors are enabled
 * only while their check box is checked. The public properties turn control state into
 * EEde79Toggle values and integers, and their setters write values back into the controls. User
 * edits raise CheckedChanged/EditValueChanged handlers, which call OnClickSystemData or
 * OnEditSystemData on the view model. These calls are suppressed while ControlIsSetFromCode is
 * true, and StartShowing sets that flag while FinishedShowing clears it, so values loaded in
 * between are not echoed back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.JTSG4;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.JTSG4;


namespace MIRAVEL.Gui.DevExp.Ede.Device.JTSG4
{
	public class ucEdeJTSG4SecondLevelOverlays : XtraUserControl, IViEdeJTSG4ConfigSecondLevelSystemData, IViEdeConfigSecondLevelDialog, System.Windows.Forms.IWin32Window, IScrollablePageHeaderInfo, IScrollablePage
	{
		/// <summary>
		/// Chooses whether GetSpinEditValue reads the row or the column spin edit of an item; the
		/// code compares members only by identity.
		/// </summary>
		private enum EPosition
		{
			Row = 1,
			Column = 3
		}

		/// <summary>
		/// Suppresses all forwarding to the view model while true, so values written by code do not
		/// come back as user edits.
		/// </summary>
		private bool m_ControlIsSetFromCode;

		/// <summary>
		/// Stays null unless the assigned view model implements the JTSG4 system-data interface;
		/// every handler calls it through ?., so a null here silently drops all notifications.
		/// </summary>
		private IVmEdeJTSG4ConfigSecondLevelSystemData m_ViewModel;

		private IContainer components = null;

		private XtraScrollableControl EdeJTSG4SecondLevelOverlaysXtraScrollableControl;

		private PanelControl ContentPanelControl;

		private GroupControl CameraGroupControl;

		private ucCheckBox TemperatureCheckBox;

		private ucCheckBox LC2CheckBox;

		private ucCheckBox LC1CheckBox;

		private ucCheckBox InclinationCheckBox;

		private PanelControl Sep2PanelControl;

		private GroupControl InspectionGroupControl;

		private ucCheckBox FotoCounterCheckBox;

		private ucCheckBox VideoCounterCheckBox;

		private PanelControl Sep1PanelControl;

		private GroupControl GeneralGroupControl;

		private ucCheckBox DateCheckBox;

		private ucCheckBox PressureCheckBox;

		private TextEdit LC2TextTextEdit;

		private LabelControl LC2TextLabelControl;

		private SpinEdit LC2ColumnSpinEdit;

		private SpinEdit LC2RowSpinEdit;

		private LabelControl LC2ColumnLabelControl;

		private LabelControl LC2RowLabelControl;

		private ucCheckBox PanAngleCheckBox;

		private ucCheckBox ViewAngleCheckBox;

		private LabelControl PanAngleColumnLabelControl;

		private LabelControl ViewAngleColumnLabelControl;

		private LabelControl PanAngleRowLabelControl;

		private LabelControl ViewAngleRowLabelControl;

		private LabelControl PanAngleTextLabelControl;

		private LabelControl ViewAngleTextLabelControl;

		private SpinEdit PanAngleColumnSpinEdit;

		private SpinEdit ViewAngleColumnSpinEdit;

		private SpinEdit PanAngleRowSpinEdit;

		private SpinEdit ViewAngleRowSpinEdit;

		private TextEdit PanAngleTextTextEdit;

		private TextEdit ViewAngleTextTextEdit;

		private ucCheckBox TimeCheckBox;

		public bool CanClose => false;

		public bool CanEnter => true;

		public bool CanLeave => true;

		public string CloseTooltip => resMessageText.EDEDatenzeileConfigBeenden;

		public bool DisableHeader => false;

		public Image EnterImage => resEdeConfigImages.EinblendungDatenzeileKonfigurieren;

		public string EnterTooltip => resMessageText.EDEDatenzeileConfig;

		public Image HeaderImage => resEdeConfigImages.EinblendungDatenzeileKonfigurieren;

		public string HeaderText => resMessageText.EDEDatenzeileConfig;

		public bool PreserveHeader => true;

		public ISynchronizeInvoke SynchronizingObject => this;

		public IVmEdeConfigSecondLevelDialog ViewModel
		{
			get
			{
				return m_ViewModel;
			}
			set
			{
				// Any view model of another type, or null, leaves m_ViewModel null instead of
				// throwing, while the getter then returns null too.
				m_ViewModel = ((value is IVmEdeJTSG4ConfigSecondLevelSystemData) ? ((IVmEdeJTSG4ConfigSecondLevelSystemData)value) : null);
			}
		}

		/// <summary>
		/// The getter maps Checked to On or Off; the setter checks the box only for On, so any
		/// other toggle value unchecks it.
		/// </summary>
		public EEde79Toggle SystemDataDate
		{
			get
			{
				if (!DateCheckBox.Checked)
				{
					return EEde79Toggle.Off;
				}
				return EEde79Toggle.On;
			}
			set
			{
				DateCheckBox.Checked = value == EEde79Toggle.On;
			}
		}

		public EEde79Toggle SystemDataTime
		{
			get
			{
				if (!TimeCheckBox.Checked)
				{
					return EEde79Toggle.Off;
				}
				return EEde79Toggle.On;
			}
			set
			{
				TimeCheckBox.Checked = value == EEde79Toggle.On;
			}
		}

		public EEde79Toggle SystemDataVideoCounter
		{
			get
			{
				if (!VideoCounterCheckBox.Checked)
				{
					return EEde79Toggle.Off;
				}
				return EEde79Toggle.On;
			}
			set
			{
				VideoCounterCheckBox.Checked = value == EEde79Toggle.On;
			}
		}

		public EEde79Toggle SystemDataFotoCounter
		{
			get
			{
				if (!FotoCounterCheckBox.Checked)
				{
					return EEde79Toggle.Off;
				}
				return EEde79Toggle.On;
			}
			set
			{
				FotoCounterCheckBox.Checked = value == EEde79Toggle.On;
			}
		}

		public EEde79Toggle SystemDataLC1
		{
			get
			{
				if (!LC1CheckBox.Checked)
				{
					return EEde79Toggle.Off;
				}
				return EEde79Toggle.On;
			}
			set
			{
				LC1CheckBox.Checked = value == EEde79Toggle.On;
			}
		}

		public EEde79Toggle SystemDataLC2
		{
			get
			{
				if (!LC2CheckBox.Checked)
				{
					return EEde79Toggle.Off;
				}
				return EEde79Toggle.On;
			}
			set
			{
				// Unlike the plain toggles, this setter goes through SetExtraComponents, so the
				// LC2 text, row and column editors are enabled or disabled along with the check
				// box.
				SetExtraComponents(EJTSG4SystemData.OverlaysLC2, value == EEde79Toggle.On);
			}
		}

		public string TextLC2
		{
			get
			{
				return LC2TextTextEdit.Text;
			}
			set
			{
				LC2TextTextEdit.Text = value;
			}
		}

		public int RowLC2
		{
			get
			{
				// Gives 0 when the spin value lies outside 1..24, for example 25 gives 0 and 7
				// gives 7; the setter below writes the value unchecked.
				return GetSpinEditValue(EJTSG4SystemData.OverlaysLC2, EPosition.Row);
			}
			set
			{
				LC2RowSpinEdit.Value = value;
			}
		}

		public int ColumnLC2
		{
			get
			{
				// Column values are accepted in 1..40, otherwise 0 is returned.
				return GetSpinEditValue(EJTSG4SystemData.OverlaysLC2, EPosition.Column);
			}
			set
			{
				LC2ColumnSpinEdit.Value = value;
			}
		}

		public EEde79Toggle SystemDataInclination
		{
			get
			{
				if (!InclinationCheckBox.Checked)
				{
					return EEde79Toggle.Off;
				}
				return EEde79Toggle.On;
			}
			set
			{
				InclinationCheckBox.Checked = value == EEde79Toggle.On;
			}
		}

		public EEde79Toggle SystemDataTemperature
		{
			get
			{
				if (!TemperatureCheckBox.Checked)
				{
					return EEde79Toggle.Off;
				}
				return EEde79Toggle.On;
			}
			set
			{
				TemperatureCheckBox.Checked = value == EEde79Toggle.On;
			}
		}

		public EEde79Toggle SystemDataPressure
		{
			get
			{
				if (!PressureCheckBox.Checked)
				{
					return EEde79Toggle.Off;
				}
				return EEde79Toggle.On;
			}
			set
			{
				PressureCheckBox.Checked = value == EEde79Toggle.On;
			}
		}

		public EEde79Toggle SystemDataViewAngle
		{
			get
			{
				if (!ViewAngleCheckBox.Checked)
				{
					return EEde79Toggle.Off;
				}
				return EEde79Toggle.On;
			}
			set
			{
				SetExtraComponents(EJTSG4SystemData.OverlaysViewAngle, value == EEde79Toggle.On);
			}
		}

		public string TextViewAngle
		{
			get
			{
				return ViewAngleTextTextEdit.Text;
			}
			set
			{
				ViewAngleTextTextEdit.Text = value;
			}
		}

		public int RowViewAngle
		{
			get
			{
				return GetSpinEditValue(EJTSG4SystemData.OverlaysViewAngle, EPosition.Row);
			}
			set
			{
				ViewAngleRowSpinEdit.Value = value;
			}
		}

		public int ColumnViewAngle
		{
			get
			{
				return GetSpinEditValue(EJTSG4SystemData.OverlaysViewAngle, EPosition.Column);
			}
			set
			{
				ViewAngleColumnSpinEdit.Value = value;
			}
		}

		public EEde79Toggle SystemDataPanAngle
		{
			get
			{
				if (!PanAngleCheckBox.Checked)
				{
					return EEde79Toggle.Off;
				}
				return EEde79Toggle.On;
			}
			set
			{
				SetExtraComponents(EJTSG4SystemData.OverlaysPanAngle, value == EEde79Toggle.On);
			}
		}

		public string TextPanAngle
		{
			get
			{
				return PanAngleTextTextEdit.Text;
			}
			set
			{
				PanAngleTextTextEdit.Text = value;
			}
		}

		public int RowPanAngle
		{
			get
			{
				return GetSpinEditValue(EJTSG4SystemData.OverlaysPanAngle, EPosition.Row);
			}
			set
			{
				PanAngleRowSpinEdit.Value = value;
			}
		}

		public int ColumnPanAngle
		{
			get
			{
				return GetSpinEditValue(EJTSG4SystemData.OverlaysPanAngle, EPosition.Column);
			}
			set
			{
				PanAngleColumnSpinEdit.Value = value;
			}
		}

		/// <summary>
		/// Public, so code outside this control can also switch forwarding off around its own
		/// updates.
		/// </summary>
		public bool ControlIsSetFromCode
		{
			get
			{
				return m_ControlIsSetFromCode;
			}
			set
			{
				m_ControlIsSetFromCode = value;
			}
		}

		public ucEdeJTSG4SecondLevelOverlays()
		{
			InitializeComponent();
		}

		public bool Closing()
		{
			return true;
		}

		public void FinishedHiding()
		{
		}

		public void FinishedShowing()
		{
			// From here on, user changes are forwarded to the view model again.
			m_ControlIsSetFromCode = false;
		}

		public bool StartHiding()
		{
			return true;
		}

		public bool StartShowing()
		{
			// Raised before values are loaded into the controls, so the CheckedChanged and
			// EditValueChanged events those writes cause are not sent to the view model.
			m_ControlIsSetFromCode = true;
			return true;
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}

		/// <summary>
		/// Sends the same state twice, once as the bool Checked and once as the toggle read back
		/// through SystemDataDate.
		/// </summary>
		private void DateTimeCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!ControlIsSetFromCode)
			{
				m_ViewModel?.OnClickSystemData(EJTSG4SystemData.OverlaysDate, DateCheckBox.Checked, SystemDataDate);
			}
		}

		private void TimeCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!ControlIsSetFromCode)
			{
				m_ViewModel?.OnClickSystemData(EJTSG4SystemData.OverlaysTime, TimeCheckBox.Checked, SystemDataTime);
			}
		}

		private void VideoCounterCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!ControlIsSetFromCode)
			{
				m_ViewModel?.OnClickSystemData(EJTSG4SystemData.OverlaysVideoCounter, VideoCounterCheckBox.Checked, SystemDataVideoCounter);
			}
		}

		private void FotoCounterCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!ControlIsSetFromCode)
			{
				m_ViewModel?.OnClickSystemData(EJTSG4SystemData.OverlaysFotoCounter, FotoCounterCheckBox.Checked, SystemDataFotoCounter);
			}
		}

		private void LC1CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!ControlIsSetFromCode)
			{
				m_ViewModel?.OnClickSystemData(EJTSG4SystemData.OverlaysLC1, LC1CheckBox.Checked, SystemDataLC1);
			}
		}

		private void LC2CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!ControlIsSetFromCode)
			{
				// The view model is told first, and then the dependent LC2 editors follow the box;
				// when the flag is set this block is skipped, and the setter path enables them
				// through SetExtraComponents instead.
				m_ViewModel?.OnClickSystemData(EJTSG4SystemData.OverlaysLC2, LC2CheckBox.Checked, SystemDataLC2);
				bool enabled = LC2CheckBox.Checked;
				LC2TextLabelControl.Enabled = enabled;
				LC2TextTextEdit.Enabled = enabled;
				LC2RowLabelControl.Enabled = enabled;
				LC2RowSpinEdit.Enabled = enabled;
				LC2ColumnLabelControl.Enabled = enabled;
				LC2ColumnSpinEdit.Enabled = enabled;
			}
		}

		private void InclinationCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!ControlIsSetFromCode)
			{
				m_ViewModel?.OnClickSystemData(EJTSG4SystemData.OverlaysInclination, InclinationCheckBox.Checked, SystemDataInclination);
			}
		}

		private void TemperatureCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!ControlIsSetFromCode)
			{
				m_ViewModel?.OnClickSystemData(EJTSG4SystemData.OverlaysTemperature, TemperatureCheckBox.Checked, SystemDataTemperature);
			}
		}

		private void PressureCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!ControlIsSetFromCode)
			{
				m_ViewModel?.OnClickSystemData(EJTSG4SystemData.OverlaysPressure, PressureCheckBox.Checked, SystemDataPressure);
			}
		}

		private void ViewAngleCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!ControlIsSetFromCode)
			{
				m_ViewModel?.OnClickSystemData(EJTSG4SystemData.OverlaysViewAngle, ViewAngleCheckBox.Checked, SystemDataViewAngle);
				bool enabled = ViewAngleCheckBox.Checked;
				ViewAngleTextLabelControl.Enabled = enabled;
				ViewAngleTextTextEdit.Enabled = enabled;
				ViewAngleRowLabelControl.Enabled = enabled;
				ViewAngleRowSpinEdit.Enabled = enabled;
				ViewAngleColumnLabelControl.Enabled = enabled;
				ViewAngleColumnSpinEdit.Enabled = enabled;
			}
		}

		private void PanAngleCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!ControlIsSetFromCode)
			{
				m_ViewModel?.OnClickSystemData(EJTSG4SystemData.OverlaysPanAngle, PanAngleCheckBox.Checked, SystemDataPanAngle);
				bool enabled = PanAngleCheckBox.Checked;
				PanAngleTextLabelControl.Enabled = enabled;
				PanAngleTextTextEdit.Enabled = enabled;
				PanAngleRowLabelControl.Enabled = enabled;
				PanAngleRowSpinEdit.Enabled = enabled;
				PanAngleColumnLabelControl.Enabled = enabled;
				PanAngleColumnSpinEdit.Enabled = enabled;
			}
		}

		private void LC2_EditValueChanged(object sender, EventArgs e)
		{
			if (!ControlIsSetFromCode)
			{
				// Shared by the LC2 text box and both LC2 spin edits, so a change in any one of
				// them sends all three current values; the spin values go out as raw decimals, not
				// through the range check of GetSpinEditValue.
				m_ViewModel?.OnEditSystemData(EJTSG4SystemData.OverlaysLC2, LC2TextTextEdit.Text, LC2RowSpinEdit.Value, LC2ColumnSpinEdit.Value);
			}
		}

		private void ViewAngle_EditValueChanged(object sender, EventArgs e)
		{
			if (!ControlIsSetFromCode)
			{
				m_ViewModel?.OnEditSystemData(EJTSG4SystemData.OverlaysViewAngle, ViewAngleTextTextEdit.Text, ViewAngleRowSpinEdit.Value, ViewAngleColumnSpinEdit.Value);
			}
		}

		private void PanAngle_EditValueChanged(object sender, EventArgs e)
		{
			if (!ControlIsSetFromCode)
			{
				m_ViewModel?.OnEditSystemData(EJTSG4SystemData.OverlaysPanAngle, PanAngleTextTextEdit.Text, PanAngleRowSpinEdit.Value, PanAngleColumnSpinEdit.Value);
			}
		}

		/// <summary>
		/// Switches the whole LC2 group, check box included. Disabling also unchecks LC2, which
		/// raises LC2CheckBox_CheckedChanged and, if forwarding is on, reports Off to the view
		/// model. Enabling turns the text, row and column editors on whatever the check state is.
		/// </summary>
		public void EnableSKIControls(bool bIsEnabled)
		{
			LC2CheckBox.Enabled = bIsEnabled;
			LC2TextLabelControl.Enabled = bIsEnabled;
			LC2TextTextEdit.Enabled = bIsEnabled;
			LC2RowLabelControl.Enabled = bIsEnabled;
			LC2RowSpinEdit.Enabled = bIsEnabled;
			LC2ColumnLabelControl.Enabled = bIsEnabled;
			LC2ColumnSpinEdit.Enabled = bIsEnabled;
			if (!bIsEnabled)
			{
				LC2CheckBox.Checked = false;
			}
		}

		/// <summary>
		/// Reads the row or column spin edit of LC2, view angle or pan angle and returns it as an
		/// int only if it lies within 1..24 for rows or 1..40 for columns. Out-of-range values and
		/// any other item give 0, for example a view-angle column of 41 gives 0 and 12 gives 12.
		/// decimal.ToInt32 drops any fraction, for example 3.9 gives 3.
		/// </summary>
		private int GetSpinEditValue(EJTSG4SystemData aExtraComponent, EPosition aPosition)
		{
			int result = 0;
			switch (aExtraComponent)
			{
			case EJTSG4SystemData.OverlaysLC2:
				if (aPosition == EPosition.Row)
				{
					if (LC2RowSpinEdit.Value >= 1m && LC2RowSpinEdit.Value <= 24m)
					{
						result = decimal.ToInt32(LC2RowSpinEdit.Value);
					}
				}
				else if (aPosition == EPosition.Column && (LC2ColumnSpinEdit.Value >= 1m && LC2ColumnSpinEdit.Value <= 40m))
				{
					result = decimal.ToInt32(LC2ColumnSpinEdit.Value);
				}
				break;
			case EJTSG4SystemData.OverlaysViewAngle:
				if (aPosition == EPosition.Row)
				{
					if (ViewAngleRowSpinEdit.Value >= 1m && ViewAngleRowSpinEdit.Value <= 24m)
					{
						result = decimal.ToInt32(ViewAngleRowSpinEdit.Value);
					}
				}
				else if (aPosition == EPosition.Column && (ViewAngleColumnSpinEdit.Value >= 1m && ViewAngleColumnSpinEdit.Value <= 40m))
				{
					result = decimal.ToInt32(ViewAngleColumnSpinEdit.Value);
				}
				break;
			case EJTSG4SystemData.OverlaysPanAngle:
				if (aPosition == EPosition.Row)
				{
					if (PanAngleRowSpinEdit.Value >= 1m && PanAngleRowSpinEdit.Value <= 24m)
					{
						result = decimal.ToInt32(PanAngleRowSpinEdit.Value);
					}
				}
				else if (aPosition == EPosition.Column && (PanAngleColumnSpinEdit.Value >= 1m && PanAngleColumnSpinEdit.Value <= 40m))
				{
					result = decimal.ToInt32(PanAngleColumnSpinEdit.Value);
				}
				break;
			}
			return result;
		}

		/// <summary>
		/// Checks or unchecks the item's box and enables or disables its five dependent controls
		/// together; other items are ignored. Setting Checked raises the CheckedChanged handler,
		/// which forwards to the view model only when ControlIsSetFromCode is false.
		/// </summary>
		private void SetExtraComponents(EJTSG4SystemData aExtraComponent, bool aIsOn)
		{
			switch (aExtraComponent)
			{
			case EJTSG4SystemData.OverlaysLC2:
				LC2CheckBox.Checked = aIsOn;
				LC2TextLabelControl.Enabled = aIsOn;
				LC2TextTextEdit.Enabled = aIsOn;
				LC2RowLabelControl.Enabled = aIsOn;
				LC2RowSpinEdit.Enabled = aIsOn;
				LC2ColumnLabelControl.Enabled = aIsOn;
				LC2ColumnSpinEdit.Enabled = aIsOn;
				break;
			case EJTSG4SystemData.OverlaysViewAngle:
				ViewAngleCheckBox.Checked = aIsOn;
				ViewAngleTextLabelControl.Enabled = aIsOn;
				ViewAngleTextTextEdit.Enabled = aIsOn;
				ViewAngleRowLabelControl.Enabled = aIsOn;
				ViewAngleRowSpinEdit.Enabled = aIsOn;
				ViewAngleColumnLabelControl.Enabled = aIsOn;
				ViewAngleColumnSpinEdit.Enabled = aIsOn;
				break;
			case EJTSG4SystemData.OverlaysPanAngle:
				PanAngleCheckBox.Checked = aIsOn;
				PanAngleTextLabelControl.Enabled = aIsOn;
				PanAngleTextTextEdit.Enabled = aIsOn;
				PanAngleRowLabelControl.Enabled = aIsOn;
				PanAngleRowSpinEdit.Enabled = aIsOn;
				PanAngleColumnLabelControl.Enabled = aIsOn;
				PanAngleColumnSpinEdit.Enabled = aIsOn;
				break;
			}
		}

		/// <summary>
		/// Frees the designer component container only on explicit disposal, then lets the base
		/// class release the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: the scrollable control holds a borderless content panel with three
		/// group boxes and two spacer panels. Each check box gets Checked = false before its
		/// CheckedChanged handler is attached, so building the controls raises no handler. Row spin
		/// edits are limited to 1..24 and column spin edits to 1..40, the same ranges
		/// GetSpinEditValue checks. The text box and both spin edits of each item share one
		/// EditValueChanged handler. BeginInit/SuspendLayout and the matching EndInit/ResumeLayout
		/// bracket the setup so layout runs once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdeJTSG4SecondLevelOverlays));
			EdeJTSG4SecondLevelOverlaysXtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
			ContentPanelControl = new DevExpress.XtraEditors.PanelControl();
			CameraGroupControl = new DevExpress.XtraEditors.GroupControl();
			PanAngleColumnSpinEdit = new DevExpress.XtraEditors.SpinEdit();
			LC2TextLabelControl = new DevExpress.XtraEditors.LabelControl();
			ViewAngleColumnSpinEdit = new DevExpress.XtraEditors.SpinEdit();
			PanAngleRowSpinEdit = new DevExpress.XtraEditors.SpinEdit();
			LC2ColumnSpinEdit = new DevExpress.XtraEditors.SpinEdit();
			ViewAngleRowSpinEdit = new DevExpress.XtraEditors.SpinEdit();
			PanAngleTextTextEdit = new DevExpress.XtraEditors.TextEdit();
			LC2RowSpinEdit = new DevExpress.XtraEditors.SpinEdit();
			ViewAngleTextTextEdit = new DevExpress.XtraEditors.TextEdit();
			LC2TextTextEdit = new DevExpress.XtraEditors.TextEdit();
			PressureCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			TemperatureCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			LC2CheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			LC1CheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			InclinationCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			Sep2PanelControl = new DevExpress.XtraEditors.PanelControl();
			InspectionGroupControl = new DevExpress.XtraEditors.GroupControl();
			FotoCounterCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			VideoCounterCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			Sep1PanelControl = new DevExpress.XtraEditors.PanelControl();
			GeneralGroupControl = new DevExpress.XtraEditors.GroupControl();
			TimeCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			DateCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			PanAngleCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			ViewAngleCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			ViewAngleColumnLabelControl = new DevExpress.XtraEditors.LabelControl();
			LC2ColumnLabelControl = new DevExpress.XtraEditors.LabelControl();
			PanAngleRowLabelControl = new DevExpress.XtraEditors.LabelControl();
			ViewAngleRowLabelControl = new DevExpress.XtraEditors.LabelControl();
			LC2RowLabelControl = new DevExpress.XtraEditors.LabelControl();
			PanAngleTextLabelControl = new DevExpress.XtraEditors.LabelControl();
			ViewAngleTextLabelControl = new DevExpress.XtraEditors.LabelControl();
			PanAngleColumnLabelControl = new DevExpress.XtraEditors.LabelControl();
			EdeJTSG4SecondLevelOverlaysXtraScrollableControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)ContentPanelControl).BeginInit();
			ContentPanelControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)CameraGroupControl).BeginInit();
			CameraGroupControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)PanAngleColumnSpinEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)ViewAngleColumnSpinEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)PanAngleRowSpinEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)LC2ColumnSpinEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)ViewAngleRowSpinEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)PanAngleTextTextEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)LC2RowSpinEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)ViewAngleTextTextEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)LC2TextTextEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)Sep2PanelControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)InspectionGroupControl).BeginInit();
			InspectionGroupControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)Sep1PanelControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)GeneralGroupControl).BeginInit();
			GeneralGroupControl.SuspendLayout();
			SuspendLayout();
			EdeJTSG4SecondLevelOverlaysXtraScrollableControl.Controls.Add(ContentPanelControl);
			resources.ApplyResources(EdeJTSG4SecondLevelOverlaysXtraScrollableControl, "EdeJTSG4SecondLevelOverlaysXtraScrollableControl");
			EdeJTSG4SecondLevelOverlaysXtraScrollableControl.Name = "EdeJTSG4SecondLevelOverlaysXtraScrollableControl";
			resources.ApplyResources(ContentPanelControl, "ContentPanelControl");
			ContentPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			ContentPanelControl.Controls.Add(CameraGroupControl);
			ContentPanelControl.Controls.Add(Sep2PanelControl);
			ContentPanelControl.Controls.Add(InspectionGroupControl);
			ContentPanelControl.Controls.Add(Sep1PanelControl);
			ContentPanelControl.Controls.Add(GeneralGroupControl);
			ContentPanelControl.Name = "ContentPanelControl";
			resources.ApplyResources(CameraGroupControl, "CameraGroupControl");
			CameraGroupControl.AppearanceCaption.Options.UseTextOptions = true;
			CameraGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			CameraGroupControl.CaptionImage = resEdeConfigImages.KleineKamera;
			CameraGroupControl.Controls.Add(PanAngleColumnLabelControl);
			CameraGroupControl.Controls.Add(PanAngleCheckBox);
			CameraGroupControl.Controls.Add(ViewAngleCheckBox);
			CameraGroupControl.Controls.Add(ViewAngleColumnLabelControl);
			CameraGroupControl.Controls.Add(LC2ColumnLabelControl);
			CameraGroupControl.Controls.Add(PanAngleRowLabelControl);
			CameraGroupControl.Controls.Add(ViewAngleRowLabelControl);
			CameraGroupControl.Controls.Add(LC2RowLabelControl);
			CameraGroupControl.Controls.Add(PanAngleTextLabelControl);
			CameraGroupControl.Controls.Add(ViewAngleTextLabelControl);
			CameraGroupControl.Controls.Add(PanAngleColumnSpinEdit);
			CameraGroupControl.Controls.Add(LC2TextLabelControl);
			CameraGroupControl.Controls.Add(ViewAngleColumnSpinEdit);
			CameraGroupControl.Controls.Add(PanAngleRowSpinEdit);
			CameraGroupControl.Controls.Add(LC2ColumnSpinEdit);
			CameraGroupControl.Controls.Add(ViewAngleRowSpinEdit);
			CameraGroupControl.Controls.Add(PanAngleTextTextEdit);
			CameraGroupControl.Controls.Add(LC2RowSpinEdit);
			CameraGroupControl.Controls.Add(ViewAngleTextTextEdit);
			CameraGroupControl.Controls.Add(LC2TextTextEdit);
			CameraGroupControl.Controls.Add(PressureCheckBox);
			CameraGroupControl.Controls.Add(TemperatureCheckBox);
			CameraGroupControl.Controls.Add(LC2CheckBox);
			CameraGroupControl.Controls.Add(LC1CheckBox);
			CameraGroupControl.Controls.Add(InclinationCheckBox);
			CameraGroupControl.Name = "CameraGroupControl";
			resources.ApplyResources(PanAngleColumnLabelControl, "PanAngleColumnLabelControl");
			((DevExpress.Utils.AppearanceObject)PanAngleColumnLabelControl.Appearance).Font = (System.Drawing.Font)resources.GetObject("PanAngleColumnLabelControl.Appearance.Font");
			PanAngleColumnLabelControl.Name = "PanAngleColumnLabelControl";
			resources.ApplyResources(PanAngleCheckBox, "PanAngleCheckBox");
			PanAngleCheckBox.Checked = false;
			PanAngleCheckBox.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-2);
			PanAngleCheckBox.Name = "PanAngleCheckBox";
			PanAngleCheckBox.Picture = resEdeConfigImages.CameraPan_24;
			PanAngleCheckBox.ToolTip = "";
			PanAngleCheckBox.CheckedChanged += new System.EventHandler(PanAngleCheckBox_CheckedChanged);
			resources.ApplyResources(ViewAngleCheckBox, "ViewAngleCheckBox");
			ViewAngleCheckBox.Checked = false;
			ViewAngleCheckBox.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-2);
			ViewAngleCheckBox.Name = "ViewAngleCheckBox";
			ViewAngleCheckBox.Picture = resEdeConfigImages.findVA;
			ViewAngleCheckBox.ToolTip = "";
			ViewAngleCheckBox.CheckedChanged += new System.EventHandler(ViewAngleCheckBox_CheckedChanged);
			resources.ApplyResources(ViewAngleColumnLabelControl, "ViewAngleColumnLabelControl");
			((DevExpress.Utils.AppearanceObject)ViewAngleColumnLabelControl.Appearance).Font = (System.Drawing.Font)resources.GetObject("ViewAngleColumnLabelControl.Appearance.Font");
			ViewAngleColumnLabelControl.Name = "ViewAngleColumnLabelControl";
			resources.ApplyResources(LC2ColumnLabelControl, "LC2ColumnLabelControl");
			((DevExpress.Utils.AppearanceObject)LC2ColumnLabelControl.Appearance).Font = (System.Drawing.Font)resources.GetObject("LC2ColumnLabelControl.Appearance.Font");
			LC2ColumnLabelControl.Name = "LC2ColumnLabelControl";
			resources.ApplyResources(PanAngleRowLabelControl, "PanAngleRowLabelControl");
			((DevExpress.Utils.AppearanceObject)PanAngleRowLabelControl.Appearance).Font = (System.Drawing.Font)resources.GetObject("PanAngleRowLabelControl.Appearance.Font");
			PanAngleRowLabelControl.Name = "PanAngleRowLabelControl";
			resources.ApplyResources(ViewAngleRowLabelControl, "ViewAngleRowLabelControl");
			((DevExpress.Utils.AppearanceObject)ViewAngleRowLabelControl.Appearance).Font = (System.Drawing.Font)resources.GetObject("ViewAngleRowLabelControl.Appearance.Font");
			ViewAngleRowLabelControl.Name = "ViewAngleRowLabelControl";
			resources.ApplyResources(LC2RowLabelControl, "LC2RowLabelControl");
			((DevExpress.Utils.AppearanceObject)LC2RowLabelControl.Appearance).Font = (System.Drawing.Font)resources.GetObject("LC2RowLabelControl.Appearance.Font");
			LC2RowLabelControl.Name = "LC2RowLabelControl";
			resources.ApplyResources(PanAngleTextLabelControl, "PanAngleTextLabelControl");
			((DevExpress.Utils.AppearanceObject)PanAngleTextLabelControl.Appearance).Font = (System.Drawing.Font)resources.GetObject("PanAngleTextLabelControl.Appearance.Font");
			PanAngleTextLabelControl.Name = "PanAngleTextLabelControl";
			resources.ApplyResources(ViewAngleTextLabelControl, "ViewAngleTextLabelControl");
			((DevExpress.Utils.AppearanceObject)ViewAngleTextLabelControl.Appearance).Font = (System.Drawing.Font)resources.GetObject("ViewAngleTextLabelControl.Appearance.Font");
			ViewAngleTextLabelControl.Name = "ViewAngleTextLabelControl";
			resources.ApplyResources(PanAngleColumnSpinEdit, "PanAngleColumnSpinEdit");
			PanAngleColumnSpinEdit.Name = "PanAngleColumnSpinEdit";
			PanAngleColumnSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("PanAngleColumnSpinEdit.Properties.Buttons"))
			});
			PanAngleColumnSpinEdit.Properties.IsFloatValue = false;
			PanAngleColumnSpinEdit.Properties.Mask.EditMask = resources.GetString("PanAngleColumnSpinEdit.Properties.Mask.EditMask");
			PanAngleColumnSpinEdit.Properties.MaxLength = 3;
			PanAngleColumnSpinEdit.Properties.MaxValue = new decimal(new int[4]
			{
				40,
				0,
				0,
				0
			});
			PanAngleColumnSpinEdit.Properties.MinValue = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			PanAngleColumnSpinEdit.EditValueChanged += new System.EventHandler(PanAngle_EditValueChanged);
			resources.ApplyResources(LC2TextLabelControl, "LC2TextLabelControl");
			((DevExpress.Utils.AppearanceObject)LC2TextLabelControl.Appearance).Font = (System.Drawing.Font)resources.GetObject("LC2TextLabelControl.Appearance.Font");
			LC2TextLabelControl.Name = "LC2TextLabelControl";
			resources.ApplyResources(ViewAngleColumnSpinEdit, "ViewAngleColumnSpinEdit");
			ViewAngleColumnSpinEdit.Name = "ViewAngleColumnSpinEdit";
			ViewAngleColumnSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("ViewAngleColumnSpinEdit.Properties.Buttons"))
			});
			ViewAngleColumnSpinEdit.Properties.IsFloatValue = false;
			ViewAngleColumnSpinEdit.Properties.Mask.EditMask = resources.GetString("ViewAngleColumnSpinEdit.Properties.Mask.EditMask");
			ViewAngleColumnSpinEdit.Properties.MaxLength = 3;
			ViewAngleColumnSpinEdit.Properties.MaxValue = new decimal(new int[4]
			{
				40,
				0,
				0,
				0
			});
			ViewAngleColumnSpinEdit.Properties.MinValue = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			ViewAngleColumnSpinEdit.EditValueChanged += new System.EventHandler(ViewAngle_EditValueChanged);
			resources.ApplyResources(PanAngleRowSpinEdit, "PanAngleRowSpinEdit");
			PanAngleRowSpinEdit.Name = "PanAngleRowSpinEdit";
			PanAngleRowSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("PanAngleRowSpinEdit.Properties.Buttons"))
			});
			PanAngleRowSpinEdit.Properties.IsFloatValue = false;
			PanAngleRowSpinEdit.Properties.Mask.EditMask = resources.GetString("PanAngleRowSpinEdit.Properties.Mask.EditMask");
			PanAngleRowSpinEdit.Properties.MaxLength = 3;
			PanAngleRowSpinEdit.Properties.MaxValue = new decimal(new int[4]
			{
				24,
				0,
				0,
				0
			});
			PanAngleRowSpinEdit.Properties.MinValue = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			PanAngleRowSpinEdit.EditValueChanged += new System.EventHandler(PanAngle_EditValueChanged);
			resources.ApplyResources(LC2ColumnSpinEdit, "LC2ColumnSpinEdit");
			LC2ColumnSpinEdit.Name = "LC2ColumnSpinEdit";
			LC2ColumnSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("LC2ColumnSpinEdit.Properties.Buttons"))
			});
			LC2ColumnSpinEdit.Properties.IsFloatValue = false;
			LC2ColumnSpinEdit.Properties.Mask.EditMask = resources.GetString("LC2ColumnSpinEdit.Properties.Mask.EditMask");
			LC2ColumnSpinEdit.Properties.MaxLength = 3;
			LC2ColumnSpinEdit.Properties.MaxValue = new decimal(new int[4]
			{
				40,
				0,
				0,
				0
			});
			LC2ColumnSpinEdit.Properties.MinValue = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			LC2ColumnSpinEdit.EditValueChanged += new System.EventHandler(LC2_EditValueChanged);
			resources.ApplyResources(ViewAngleRowSpinEdit, "ViewAngleRowSpinEdit");
			ViewAngleRowSpinEdit.Name = "ViewAngleRowSpinEdit";
			ViewAngleRowSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("ViewAngleRowSpinEdit.Properties.Buttons"))
			});
			ViewAngleRowSpinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			ViewAngleRowSpinEdit.Properties.IsFloatValue = false;
			ViewAngleRowSpinEdit.Properties.Mask.EditMask = resources.GetString("ViewAngleRowSpinEdit.Properties.Mask.EditMask");
			ViewAngleRowSpinEdit.Properties.MaxLength = 3;
			ViewAngleRowSpinEdit.Properties.MaxValue = new decimal(new int[4]
			{
				24,
				0,
				0,
				0
			});
			ViewAngleRowSpinEdit.Properties.MinValue = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			ViewAngleRowSpinEdit.EditValueChanged += new System.EventHandler(ViewAngle_EditValueChanged);
			resources.ApplyResources(PanAngleTextTextEdit, "PanAngleTextTextEdit");
			PanAngleTextTextEdit.Name = "PanAngleTextTextEdit";
			PanAngleTextTextEdit.EditValueChanged += new System.EventHandler(PanAngle_EditValueChanged);
			resources.ApplyResources(LC2RowSpinEdit, "LC2RowSpinEdit");
			LC2RowSpinEdit.Name = "LC2RowSpinEdit";
			LC2RowSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("LC2RowSpinEdit.Properties.Buttons"))
			});
			LC2RowSpinEdit.Properties.IsFloatValue = false;
			LC2RowSpinEdit.Properties.Mask.EditMask = resources.GetString("LC2RowSpinEdit.Properties.Mask.EditMask");
			LC2RowSpinEdit.Properties.MaxLength = 3;
			LC2RowSpinEdit.Properties.MaxValue = new decimal(new int[4]
			{
				24,
				0,
				0,
				0
			});
			LC2RowSpinEdit.Properties.MinValue = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			LC2RowSpinEdit.EditValueChanged += new System.EventHandler(LC2_EditValueChanged);
			resources.ApplyResources(ViewAngleTextTextEdit, "ViewAngleTextTextEdit");
			ViewAngleTextTextEdit.Name = "ViewAngleTextTextEdit";
			ViewAngleTextTextEdit.EditValueChanged += new System.EventHandler(ViewAngle_EditValueChanged);
			resources.ApplyResources(LC2TextTextEdit, "LC2TextTextEdit");
			LC2TextTextEdit.Name = "LC2TextTextEdit";
			LC2TextTextEdit.EditValueChanged += new System.EventHandler(LC2_EditValueChanged);
			resources.ApplyResources(PressureCheckBox, "PressureCheckBox");
			PressureCheckBox.Checked = false;
			PressureCheckBox.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-2);
			PressureCheckBox.Name = "PressureCheckBox";
			PressureCheckBox.Picture = resEdeConfigImages.gauge;
			PressureCheckBox.ToolTip = "";
			PressureCheckBox.CheckedChanged += new System.EventHandler(PressureCheckBox_CheckedChanged);
			resources.ApplyResources(TemperatureCheckBox, "TemperatureCheckBox");
			TemperatureCheckBox.Checked = false;
			TemperatureCheckBox.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-2);
			TemperatureCheckBox.Name = "TemperatureCheckBox";
			TemperatureCheckBox.Picture = resEdeConfigImages.thermometer;
			TemperatureCheckBox.ToolTip = "";
			TemperatureCheckBox.CheckedChanged += new System.EventHandler(TemperatureCheckBox_CheckedChanged);
			resources.ApplyResources(LC2CheckBox, "LC2CheckBox");
			LC2CheckBox.Checked = false;
			LC2CheckBox.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-2);
			LC2CheckBox.Name = "LC2CheckBox";
			LC2CheckBox.Picture = resEdeConfigImages.lc2;
			LC2CheckBox.ToolTip = "";
			LC2CheckBox.CheckedChanged += new System.EventHandler(LC2CheckBox_CheckedChanged);
			resources.ApplyResources(LC1CheckBox, "LC1CheckBox");
			LC1CheckBox.Checked = false;
			LC1CheckBox.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-2);
			LC1CheckBox.Name = "LC1CheckBox";
			LC1CheckBox.Picture = resEdeConfigImages.lc1;
			LC1CheckBox.ToolTip = "";
			LC1CheckBox.CheckedChanged += new System.EventHandler(LC1CheckBox_CheckedChanged);
			resources.ApplyResources(InclinationCheckBox, "InclinationCheckBox");
			InclinationCheckBox.Checked = false;
			InclinationCheckBox.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-2);
			InclinationCheckBox.Name = "InclinationCheckBox";
			InclinationCheckBox.Picture = resEdeConfigImages.tilt2;
			InclinationCheckBox.ToolTip = "";
			InclinationCheckBox.CheckedChanged += new System.EventHandler(InclinationCheckBox_CheckedChanged);
			resources.ApplyResources(Sep2PanelControl, "Sep2PanelControl");
			Sep2PanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			Sep2PanelControl.Name = "Sep2PanelControl";
			InspectionGroupControl.AppearanceCaption.Options.UseTextOptions = true;
			InspectionGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			InspectionGroupControl.CaptionImage = resEdeConfigImages.Inspection;
			InspectionGroupControl.Controls.Add(FotoCounterCheckBox);
			InspectionGroupControl.Controls.Add(VideoCounterCheckBox);
			resources.ApplyResources(InspectionGroupControl, "InspectionGroupControl");
			InspectionGroupControl.Name = "InspectionGroupControl";
			resources.ApplyResources(FotoCounterCheckBox, "FotoCounterCheckBox");
			FotoCounterCheckBox.Checked = false;
			FotoCounterCheckBox.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-2);
			FotoCounterCheckBox.Name = "FotoCounterCheckBox";
			FotoCounterCheckBox.Picture = resEdeConfigImages.camera2;
			FotoCounterCheckBox.ToolTip = "";
			FotoCounterCheckBox.CheckedChanged += new System.EventHandler(FotoCounterCheckBox_CheckedChanged);
			resources.ApplyResources(VideoCounterCheckBox, "VideoCounterCheckBox");
			VideoCounterCheckBox.Checked = false;
			VideoCounterCheckBox.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-2);
			VideoCounterCheckBox.Name = "VideoCounterCheckBox";
			VideoCounterCheckBox.Picture = resEdeConfigImages.videocamera;
			VideoCounterCheckBox.ToolTip = "";
			VideoCounterCheckBox.CheckedChanged += new System.EventHandler(VideoCounterCheckBox_CheckedChanged);
			resources.ApplyResources(Sep1PanelControl, "Sep1PanelControl");
			Sep1PanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			Sep1PanelControl.Name = "Sep1PanelControl";
			GeneralGroupControl.AppearanceCaption.Options.UseTextOptions = true;
			GeneralGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			GeneralGroupControl.CaptionImage = resEdeConfigImages.EinblendungDatenzeile2;
			GeneralGroupControl.Controls.Add(TimeCheckBox);
			GeneralGroupControl.Controls.Add(DateCheckBox);
			resources.ApplyResources(GeneralGroupControl, "GeneralGroupControl");
			GeneralGroupControl.Name = "GeneralGroupControl";
			resources.ApplyResources(TimeCheckBox, "TimeCheckBox");
			TimeCheckBox.Checked = false;
			TimeCheckBox.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-2);
			TimeCheckBox.Name = "TimeCheckBox";
			TimeCheckBox.Picture = resEdeConfigImages.clock;
			TimeCheckBox.ToolTip = "";
			TimeCheckBox.CheckedChanged += new System.EventHandler(TimeCheckBox_CheckedChanged);
			resources.ApplyResources(DateCheckBox, "DateCheckBox");
			DateCheckBox.Checked = false;
			DateCheckBox.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-2);
			DateCheckBox.Name = "DateCheckBox";
			DateCheckBox.Picture = resEdeConfigImages.calendar;
			DateCheckBox.Tag = "0";
			DateCheckBox.ToolTip = "";
			DateCheckBox.CheckedChanged += new System.EventHandler(DateTimeCheckBox_CheckedChanged);
			Controls.Add(EdeJTSG4SecondLevelOverlaysXtraScrollableControl);
			Name = "ucEdeJTSG4SecondLevelOverlays";
			resources.ApplyResources(this, "$this");
			EdeJTSG4SecondLevelOverlaysXtraScrollableControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)ContentPanelControl).EndInit();
			ContentPanelControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)CameraGroupControl).EndInit();
			CameraGroupControl.ResumeLayout(false);
			CameraGroupControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)PanAngleColumnSpinEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)ViewAngleColumnSpinEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)PanAngleRowSpinEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)LC2ColumnSpinEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)ViewAngleRowSpinEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)PanAngleTextTextEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)LC2RowSpinEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)ViewAngleTextTextEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)LC2TextTextEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)Sep2PanelControl).EndInit();
			((System.ComponentModel.ISupportInitialize)InspectionGroupControl).EndInit();
			InspectionGroupControl.ResumeLayout(false);
			InspectionGroupControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)Sep1PanelControl).EndInit();
			((System.ComponentModel.ISupportInitialize)GeneralGroupControl).EndInit();
			GeneralGroupControl.ResumeLayout(false);
			GeneralGroupControl.PerformLayout();
			ResumeLayout(false);
		}
	}
}
