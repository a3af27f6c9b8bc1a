/*
 * Lets the user pick which system-data items appear in the overlay (date, time, two length
 * counters, video and photo counters, inclination with its prefix, and temperature) and which
 * length counter is used during lateral inspection. Each checkbox maps one-to-one to an
 * EEde79Toggle property. StartShowing loads those properties from the view model's ServiceOSD, and
 * each CheckedChanged handler reports its item key, checked state and toggle back through
 * OnClickSystemData. The lifecycle methods also tell the view model to show the video counter once
 * showing finishes and to hide it when hiding starts. Every call into the view model is skipped
 * while it is null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.Prism.Events;
using MIRAVEL.Gui.Interface.Ede.Device.WKI;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Utils.ZalteRen;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.DevExp.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Ede.Device.WKI
{
	public partial class ucEdeWKISecondLevelOverlays : DevExpress.XtraEditors.XtraUserControl, IViEdeWKIConfigSecondLevelSystemData
	{
	    #region Member Variables

	    /// <summary>
	    /// True only while the LengthCounterDuringLateralInspection setter moves the radio buttons,
	    /// so the radio handler does not report that change back to the view model.
	    /// </summary>
	    private bool m_Updating;

		/// <summary>
		/// Flipped by each click on the position button and reset to false in StartShowing and
		/// StartHiding, so every showing starts outside positioning mode.
		/// </summary>
		bool Positioning = false;

        private IVmEdeWKIConfigSecondLevelSystemData m_ViewModel;

	   private bool m_IsKnownTraktor;
		/// <summary>
		/// Holds the last value assigned through the property; the radio buttons reflect it only
		/// for LC1 and LC2.
		/// </summary>
		private LengthCounterDuringLateralInspection m_LengthCounterDuringLateralInspection;

        #endregion

	    #region Constructor

        public ucEdeWKISecondLevelOverlays()
		{
			InitializeComponent();
		}

		#endregion

		#region Eigenschaften aus IViEdeWKIConfigSecondLevelSystemData

        #region Component ViewModel type-safe cast
        public IVmEdeConfigSecondLevelDialog ViewModel
	    {
            get { return m_ViewModel; }
            set
            {
                // The as-cast leaves m_ViewModel null for a view model of any other type, which
                // silences every handler and lifecycle call and makes the getter return null.
                m_ViewModel = value as IVmEdeWKIConfigSecondLevelSystemData;
            }
        }
        #endregion

	    /// <summary>
	    /// Returns the control itself, which as a WinForms Control implements ISynchronizeInvoke,
	    /// so callers can marshal work onto the thread that owns it.
	    /// </summary>
	    public ISynchronizeInvoke SynchronizingObject { get { return this; } }

	    public string HeaderText
	    {
            get { return resMessageText.EDEDatenzeileConfig; }
        }

        public System.Drawing.Image HeaderImage
        {
            get { return resEdeConfigImages.EinblendungDatenzeileKonfigurieren; }
        }

        /// <summary>
        /// Bestimmt, ob die Kopfzeile angezeigt wird.
        /// </summary>
        public bool DisableHeader
        {
            get { return false; }
        }

        public string CloseTooltip
        {
            get { return resMessageText.EDEDatenzeileConfigBeenden; }
        }

        public System.Drawing.Image EnterImage 
        {
            get { return resEdeConfigImages.EinblendungDatenzeileKonfigurieren; }
        }

        public string EnterTooltip
        {
            get { return resMessageText.EDEDatenzeileConfig; }
        }

        /// <summary>
        /// Bestimmt, ob der Dialog seinen Kopftext behält, wenn er in den Hintergrund gerät.
        /// </summary>
        public bool PreserveHeader
        {
            get { return true; }
        }

        /// <summary>
        /// Bestimmt, ob der Dialog sich in den Hintergrund legen kann.
        /// </summary>
        public bool CanLeave
        {
            get { return true; }
        }

        /// <summary>
        /// Bestimmt, ob der Anwender den aktiven Dialog schließen darf.
        /// </summary>
        public bool CanClose
        {
            get { return false; }
        }

        /// <summary>
        /// Bestimmt, ob der Anwender diesen bisher inaktiven Dialog in den Vordergrund holen darf.
        /// </summary>
        public bool CanEnter
        {
            get { return true; }
        }

	    /// <summary>
	    /// Pushes the current OSD settings into the checkboxes through the SystemData setters, so
	    /// each showing reflects the service state. SystemDataTextLine is only stored because it
	    /// has no checkbox. Without a view model the checkboxes keep their previous state. Always
	    /// returns true.
	    /// </summary>
	    public bool StartShowing()
	    {
            if (m_ViewModel != null)
            {
                SystemDataDate = m_ViewModel.ServiceOSD.SystemDataDate;
                SystemDataTime = m_ViewModel.ServiceOSD.SystemDataTime;
                SystemDataLC1 = m_ViewModel.ServiceOSD.SystemDataLC1;
                SystemDataLC2 = m_ViewModel.ServiceOSD.SystemDataLC2;
                SystemDataVideoCounter = m_ViewModel.ServiceOSD.SystemDataVideoCounter;
                SystemDataInclination = m_ViewModel.ServiceOSD.SystemDataInclination;
                SystemDataTextLine = m_ViewModel.ServiceOSD.SystemDataTextLine;
                SystemDataTemperature = m_ViewModel.ServiceOSD.SystemDataTemperature;
                SystemDataFotoCounter = m_ViewModel.ServiceOSD.SystemDataFotoCounter;
            }

            Positioning = false;
       
			return true;
	    }

	    /// <summary>
	    /// Hides the video counter before the dialog leaves; FinishedShowing shows it again. Always
	    /// returns true.
	    /// </summary>
	    public bool StartHiding()
	    {
            if (m_ViewModel != null)
                m_ViewModel.OnHideVideocounter();

            Positioning = false;

			return true;
	    }

	    /// <summary>
	    /// Never blocks closing.
	    /// </summary>
	    public bool Closing()
	    {
			return true;
	    }

	    public void FinishedShowing()
		{
            if (m_ViewModel != null)
                m_ViewModel.OnShowVideocounter();
		}

		public void FinishedHiding()
		{
		}

		#endregion
						
		#region Checkboxen

		/// <summary>
		/// Ticking Date sends ("Date", true, On). The third argument comes from the same checkbox,
		/// so it always agrees with the second.
		/// </summary>
		private void DateCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
                m_ViewModel.OnClickSystemData("Date", DateCheckBox.Checked, SystemDataDate);
		}

		private void TimeCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
                m_ViewModel.OnClickSystemData("Time", TimeCheckBox.Checked, SystemDataTime);
		}  
  
		private void LC1CheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
                m_ViewModel.OnClickSystemData("LC1", LC1CheckBox.Checked, SystemDataLC1);
		}

		private void LC2CheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
                m_ViewModel.OnClickSystemData("LC2", LC2CheckBox.Checked, SystemDataLC2);
		}

		private void VideoCounterCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
                m_ViewModel.OnClickSystemData("VideoCounter", VideoCounterCheckBox.Checked, SystemDataVideoCounter);
		}

		/// <summary>
		/// Reports the change first, then enables the tilt prefix label and edit only while
		/// inclination is shown. The SystemDataInclination setter applies the same rule when the
		/// checkbox is set from code.
		/// </summary>
		private void InclinationCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
                m_ViewModel.OnClickSystemData("Tilt", InclinationCheckBox.Checked, SystemDataInclination);

            tiltPrefix_labelControl.Enabled = InclinationCheckBox.Checked;
            tiltPrefix_textEdit.Enabled = InclinationCheckBox.Checked;
        }

		private void TemperatureCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
                m_ViewModel.OnClickSystemData("Temperature", TemperatureCheckBox.Checked, SystemDataTemperature);
		}

		/// <summary>
		/// The key sent to the view model is "PhotoCounter", not the checkbox name.
		/// </summary>
		private void FotoCounterCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
                m_ViewModel.OnClickSystemData("PhotoCounter", FotoCounterCheckBox.Checked, SystemDataFotoCounter);
		}

		#endregion

		#region Eigenschaften

		/// <summary>
		/// Plain storage; nothing in this control reads it.
		/// </summary>
		public bool IsKnownTraktor 
		{
			get { return m_IsKnownTraktor; }
			set { m_IsKnownTraktor = value; }
		}

		/// <summary>
		/// LC1 checks radioButtonNurLC2 and LC2 checks radioButtonLC1UndLC2, the inverse of the
		/// radio handler's mapping, so a value set here would report back the same value. Any other
		/// value leaves both radios unchanged. m_Updating brackets the change so the handler
		/// returns early.
		/// </summary>
		public LengthCounterDuringLateralInspection LengthCounterDuringLateralInspection 
		{
			get { return m_LengthCounterDuringLateralInspection; }
			set 
			{
				m_Updating = true;
				m_LengthCounterDuringLateralInspection = value;
				if (m_LengthCounterDuringLateralInspection == LengthCounterDuringLateralInspection.LC1)
					radioButtonNurLC2.Checked = true;
				else if (m_LengthCounterDuringLateralInspection == LengthCounterDuringLateralInspection.LC2)
					radioButtonLC1UndLC2.Checked = true;
				m_Updating = false;
			}
		}
						
		/// <summary>
		/// The getter's initial On is overwritten in both branches, so the result is On exactly
		/// when the checkbox is checked. The setter treats every value other than On as Off. The
		/// other checkbox-backed SystemData properties follow the same pattern.
		/// </summary>
		public EEde79Toggle SystemDataDate
		{
			get 
			{
				// Werkseinstellung
				EEde79Toggle toggle = EEde79Toggle.On;

				if (DateCheckBox.Checked)
					toggle = EEde79Toggle.On;
				else
					toggle = EEde79Toggle.Off;

				return toggle;
			}

			set
			{
				if (value == EEde79Toggle.On)
					DateCheckBox.Checked = true;
				else
					DateCheckBox.Checked = false;
			}
		}

		public EEde79Toggle SystemDataTime
		{
			get 
			{
				// Werkseinstellung
				EEde79Toggle toggle = EEde79Toggle.On;

				if (TimeCheckBox.Checked)
					toggle = EEde79Toggle.On;
				else
					toggle = EEde79Toggle.Off;

				return toggle;
			}
      
			set
			{
				if (value == EEde79Toggle.On)
					TimeCheckBox.Checked = true;
				else
					TimeCheckBox.Checked = false;
			}
		}

		public EEde79Toggle SystemDataLC1
		{
			get 
			{
				// Werkseinstellung
				EEde79Toggle toggle = EEde79Toggle.On;
                
				if (LC1CheckBox.Checked)
					toggle = EEde79Toggle.On;
				else
					toggle = EEde79Toggle.Off;

				return toggle;
			}

			set
			{
				if (value == EEde79Toggle.On)
					LC1CheckBox.Checked = true;
				else
					LC1CheckBox.Checked = false;
			}
		}

		public EEde79Toggle SystemDataLC2
		{
			get 
			{
				// Werkseinstellung
				EEde79Toggle toggle = EEde79Toggle.On;
                
				if (LC2CheckBox.Checked)
					toggle = EEde79Toggle.On;
				else
					toggle = EEde79Toggle.Off;

				return toggle;
			}

			set
			{
				if (value == EEde79Toggle.On)
					LC2CheckBox.Checked = true;
				else
					LC2CheckBox.Checked = false;
			}
		}

	    public EEde79Toggle SystemDataVideoCounter
	    {
	        get
	        {
	            // Werkseinstellung
	            EEde79Toggle toggle = EEde79Toggle.On;

	            if (VideoCounterCheckBox.Checked)
	                toggle = EEde79Toggle.On;
	            else
	                toggle = EEde79Toggle.Off;

	            return toggle;
	        }

	        set
	        {
	            if (value == EEde79Toggle.On)
	                VideoCounterCheckBox.Checked = true;
	            else
	                VideoCounterCheckBox.Checked = false;
	        }
	    }

	    /// <summary>
	    /// Unlike the other setters, this one also enables or disables the tilt prefix controls, so
	    /// they match the checkbox after StartShowing loads the state.
	    /// </summary>
	    public EEde79Toggle SystemDataInclination
		{
			get 
			{            
				// Werkseinstellung
				EEde79Toggle toggle = EEde79Toggle.On;

				if (InclinationCheckBox.Checked)
					toggle = EEde79Toggle.On;
				else
					toggle = EEde79Toggle.Off;

				return toggle;
			}

			set
			{
				if (value == EEde79Toggle.On)
				{
					InclinationCheckBox.Checked = true;
                    tiltPrefix_textEdit.Enabled = true;
                    tiltPrefix_labelControl.Enabled = true;
                }
				else
				{
					InclinationCheckBox.Checked = false;
                    tiltPrefix_textEdit.Enabled = false;
                    tiltPrefix_labelControl.Enabled = false;
                }
			}
		}

		/// <summary>
		/// No checkbox backs this value. StartShowing fills it from ServiceOSD, and nothing here
		/// displays or changes it.
		/// </summary>
		public EEde79Toggle SystemDataTextLine { get; set; }

	    public EEde79Toggle SystemDataTemperature
		{
			get 
			{
				// Werkseinstellung
				EEde79Toggle toggle = EEde79Toggle.On;
                
				if (TemperatureCheckBox.Checked)
					toggle = EEde79Toggle.On;
				else
					toggle = EEde79Toggle.Off;

				return toggle;
			}
      
			set
			{
				if (value == EEde79Toggle.On)
					TemperatureCheckBox.Checked = true;
				else
					TemperatureCheckBox.Checked = false;
			}
		}

		public EEde79Toggle SystemDataFotoCounter
		{
			get 
			{
				// Werkseinstellung
				EEde79Toggle toggle = EEde79Toggle.On;

				if (FotoCounterCheckBox.Checked)
					toggle = EEde79Toggle.On;
				else
					toggle = EEde79Toggle.Off;

				return toggle;
			}

			set
			{
				if (value == EEde79Toggle.On)
					FotoCounterCheckBox.Checked = true;
				else
					FotoCounterCheckBox.Checked = false;
			}
		}

        /// <summary>
        /// The edit is read-only, so its text changes only through this property. Clicking the edit
        /// asks the view model to edit the prefix instead.
        /// </summary>
        public string TiltPrefix
        {
            get { return tiltPrefix_textEdit.Text; }
            set { tiltPrefix_textEdit.Text = value; }
        }

		#endregion


		/// <summary>
		/// The flag flips even when no view model is set; only the notification is skipped.
		/// </summary>
		private void ConfigPositionSystemData_Click(object sender, EventArgs e)
		{
			// ändert 'Einblenden'/'Positionieren'

			Positioning = !Positioning;

            if (m_ViewModel != null)
                m_ViewModel.OnClickConfigPositionSystemData();
		}

		/// <summary>
		/// Only this radio button has a handler. Both radios sit in CameraGroupControl, so picking
		/// either one changes this button's state and raises this event. If this button is checked,
		/// LC2 is reported; if radioButtonNurLC2 is checked, LC1 is reported.
		/// </summary>
		private void radioButtonLC1UndLC2_CheckedChanged(object sender, EventArgs e)
		{
			if (m_Updating)
				return;

            if (m_ViewModel != null)
			{
				if (radioButtonLC1UndLC2.Checked)
                    m_ViewModel.OnChoseLengthCounterDuringLateralInspection(LengthCounterDuringLateralInspection.LC2);
				else if (radioButtonNurLC2.Checked)
                    m_ViewModel.OnChoseLengthCounterDuringLateralInspection(LengthCounterDuringLateralInspection.LC1);
			}
		}

	    /// <summary>
	    /// Because the edit is read-only, this click is the user's only way to start changing the
	    /// tilt prefix.
	    /// </summary>
	    private void tiltPrefix_textEdit_Click(object sender, EventArgs e)
	    {
	        if (m_ViewModel != null)
	            m_ViewModel.OnEditTiltPrefix();
	    }
    }

}
