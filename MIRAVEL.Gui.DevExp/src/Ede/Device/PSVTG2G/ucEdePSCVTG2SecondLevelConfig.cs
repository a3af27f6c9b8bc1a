using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.PSVTG2G;
using System.Diagnostics.CodeAnalysis;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Ede.Device.PSVTG2G
{
	/// <summary>
	/// Zweit-Ebene-Dialog zur Konfiguration der EDVTG2-Parameter
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "ucEdePSCVTG2SecondLevelConfig generiert in der Datei ucEdePSCVTG2SecondLevelConfig.Designer.cs eine verdammt große Klassenkopplung (>680 !!!). Dadurch wird die Check-CPD-Meldung sehr unübersichtlich.")]
	public partial class ucEdePSCVTG2SecondLevelConfig : XtraUserControl, IViEdePSCVTG2SecondLevelConfig, IFocusable
	{
		#region Fields (2) 

		/// <summary>Kennzeichnet, dass die Controls gerade aus dem Code gesetzt werden.</summary>
		private bool m_ControlIsSetFromCode;
		/// <summary>Attribut zum Speichern des Viewmodel-Interfaces.</summary>
		private IVmEdePSCVTG2SecondLevelConfig m_ViewModel;

        #endregion Fields 


		#region Constructors (1) 

		/// <summary>
		/// Erzeugt eine Instanz vom Typ <see cref="ucEdePSCVTG2SecondLevelConfig"/>.
		/// </summary>
		public ucEdePSCVTG2SecondLevelConfig()
		{
			// All check boxes start checked here, so nothing is sent at startup. The view model
			// must push its real state through the Set...Control methods.
			InitializeComponent();
		}

		#endregion Constructors 


		#region Properties (2) 

		/// <summary>
		/// Holt das Objekt für die von <see cref="ISynchronizeInvoke"/> angebotene Einbindung der
		/// asynchronen Delegatenaufrufe.
		/// </summary>
		/// <value>Das Objekt für die <see cref="ISynchronizeInvoke"/>'s asynchrone Delegatenaufrufe, nicht null.</value>
		public ISynchronizeInvoke SynchronizingObject
		{
			// The control itself is the synchronizing object, so callers can marshal calls onto
			// the UI thread that owns this control's handle.
			get { return this; }
		}

		/// <summary>
		/// Die View-Model-Repräsentation dieser View.
		/// </summary>
		public IVmEdeConfigSecondLevelDialog ViewModel
		{
			get { return m_ViewModel; }
			// Uses "as", so a view model of any other type leaves this field null, and every
			// handler below then silently does nothing instead of throwing.
			set { m_ViewModel = value as IVmEdePSCVTG2SecondLevelConfig; }
		}

		#endregion Properties 


		#region EventHandlers (9) 

		/// <summary>
		/// Behandelt einen angeklickten Konfigurationsknopf.
		/// </summary>
		/// <param name="aSender">Das Objekt dieses Events.</param>
		/// <param name="aEventArgs">Eventargument enthält nichts.</param>
		private void buttonConfigSystemData_Click(object aSender, EventArgs aEventArgs)
		{
			// The label next to the button is wired to this same handler, so clicks on either one
			// open the data-line settings. Clicks made before a view model is assigned are
			// ignored.
			if (m_ViewModel != null)
				m_ViewModel.OnClickConfigSystemData();
		}

		/// <summary>
		/// Gibt dem Dialog den Focus.
		/// </summary>
		/// <returns>True wenn das ViewControl den Focus erhalten hat.</returns>
		public Boolean SetFocus()
		{
			// Short-circuits: a hidden control reports false without trying to take focus. Focus
			// goes to the overlay check box as the first input.
			return Visible && UcCheckBoxOverlayVisible.Focus();
		}

		/// <summary>
		/// Behandelt das Ereigns: "Titel setzen".
		/// </summary>
		/// <param name="aSender">Typischerweise der Knopf.</param>
		/// <param name="aEventArgs">Eventargument enthält nichts.</param>
		private void SimpleButtonTitle_Click(object aSender, EventArgs aEventArgs)
		{
			// The text is passed exactly as typed, including an empty string. Checking it is left
			// to the view model.
			if (m_ViewModel != null)
				m_ViewModel.OnSetTitle(TextEditTitle.Text);
		}

		/// <summary>
		/// Behandelt das Ereignis: Titel an-/ausschalten.
		/// </summary>
		/// <param name="aSender">Typischerweise der Knopf.</param>
		/// <param name="aEventArgs">Eventargument enthält nichts.</param>
		private void UcCheckBoxTitleVisible_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			// The guard filters out changes made by the Set...Control methods below, so only user
			// clicks reach the view model.
			if (!m_ControlIsSetFromCode)
			{
				if (m_ViewModel != null)
					m_ViewModel.OnSetTitleVisibility(UcCheckBoxTitleVisible.Checked);
			}
		}

		/// <summary>
		/// Behandelt das Ereignis: Obere Statuszeile an-/ausschalten.
		/// </summary>
		/// <param name="aSender">Typischerweise der Knopf.</param>
		/// <param name="aEventArgs">Eventargument enthält nichts.</param>
		private void UcCheckBoxStatus1Visible_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			// Same guard as for the title, so the view model's own updates are not sent back to
			// it.
			if (!m_ControlIsSetFromCode)
			{
				if (m_ViewModel != null)
					m_ViewModel.OnSetStatus1Visibility(UcCheckBoxStatus1Visible.Checked);
			}
		}

		/// <summary>
		/// Behandelt das Ereignis: Untere Statuszeile an-/ausschalten.
		/// </summary>
		/// <param name="aSender">Typischerweise der Knopf.</param>
		/// <param name="aEventArgs">Eventargument enthält nichts.</param>
		private void UcCheckBoxStatus2Visible_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			if (!m_ControlIsSetFromCode)
			{
				if (m_ViewModel != null)
					m_ViewModel.OnSetStatus2Visibility(UcCheckBoxStatus2Visible.Checked);
			}
		}

		/// <summary>
		/// Behandelt das Ereignis: Overlay an-/ausschalten.
		/// </summary>
		/// <param name="aSender">Typischerweise der Knopf.</param>
		/// <param name="aEventArgs">Eventargument enthält nichts.</param>
		private void UcCheckBoxOverlayVisible_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			if (!m_ControlIsSetFromCode)
			{
				if (m_ViewModel != null)
					m_ViewModel.OnSetOverlayVisibility(UcCheckBoxOverlayVisible.Checked);
			}
		}

		/// <summary>
		/// Behandelt das Ereignis: Cursor an-/ausschalten.
		/// </summary>
		/// <param name="aSender">Typischerweise der Knopf.</param>
		/// <param name="aEventArgs">Eventargument enthält nichts.</param>
		private void UcCheckBoxCursorVisible_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			if (!m_ControlIsSetFromCode)
			{
				if (m_ViewModel != null)
					m_ViewModel.OnSetCursorVisibility(UcCheckBoxCursorVisible.Checked);
			}
		}

		/// <summary>
		/// Behandelt das Ereigns: "Overlay löschen".
		/// </summary>
		/// <param name="aSender">Typischerweise der Knopf.</param>
		/// <param name="aEventArgs">Eventargument enthält nichts.</param>
		private void SimpleButtonClearOverlay_Click(object aSender, EventArgs aEventArgs)
		{
			// Clicks are ignored while no view model is assigned.
			if (m_ViewModel != null)
				m_ViewModel.OnClickClearOverlay();
		}

		/// <summary>
		/// Behandelt das Ereigns: "Setze Abstand zu Null".
		/// </summary>
		/// <param name="aSender">Typischerweise der Knopf.</param>
		/// <param name="aEventArgs">Eventargument enthält nichts.</param>
		private void SimpleButtonDistanceToZero_Click(object aSender, EventArgs aEventArgs)
		{
			// Clicks are ignored while no view model is assigned.
			if (m_ViewModel != null)
				m_ViewModel.OnClickDistanceToZero();
		}
		#endregion EventHandlers
        #region Methods

        /// <summary>
        /// Setzt das Textfenster mit dem Titel.
        /// </summary>
        /// <param name="aTitle">Titel</param>
		public void SetTitleTextControl(string aTitle)
	    {
            // Only fills the text field. The title reaches the view model only when the title
            // button is clicked, so edits stay local until then.
            TextEditTitle.Text = aTitle;
	    }

        /// <summary>
        /// Setzt den Sichtbarkeitszustand für Titel.
        /// </summary>
        /// <param name="isChecked"> True: Titel wird eingeblendet.</param>
	    public void SetTitleControl(bool isChecked)
	    {
		    // The flag must be raised before Checked is set, because the check box raises
		    // CheckedChanged during that assignment. The handler sees the flag and does not report
		    // the change back to the view model, so a state the view model pushes is not echoed
		    // back to it. If the value is already the same, no event fires and the flag is simply
		    // cleared again.
		    m_ControlIsSetFromCode = true;
            UcCheckBoxTitleVisible.Checked = isChecked;
            m_ControlIsSetFromCode = false;
	    }

        /// <summary>
        /// Setzt den Sichtbarkeitszustand für Status 1.
        /// </summary>
        /// <param name="isChecked"> True: Status 1 wird eingeblendet.</param>
	    public void SetStatus1Control(bool isChecked)
	    {
		    // Same flag bracket as in SetTitleControl: the flag is raised before the assignment
		    // and cleared right after it.
		    m_ControlIsSetFromCode = true;
            UcCheckBoxStatus1Visible.Checked = isChecked;
            m_ControlIsSetFromCode = false;
	    }

        /// <summary>
        /// Setzt den Sichtbarkeitszustand für Status 2.
        /// </summary>
        /// <param name="isChecked"> True: Status 2 wird eingeblendet.</param>
	    public void SetStatus2Control(bool isChecked)
	    {
		    m_ControlIsSetFromCode = true;
            UcCheckBoxStatus2Visible.Checked = isChecked;
            m_ControlIsSetFromCode = false;
	    }

        /// <summary>
        /// Setzt den Sichtbarkeitszustand für Overlay.
        /// </summary>
        /// <param name="isChecked"> True: Oberlay wird eingeblendet.</param>
	    public void SetOverlayControl(bool isChecked)
	    {
		    m_ControlIsSetFromCode = true;
            UcCheckBoxOverlayVisible.Checked = isChecked;
            m_ControlIsSetFromCode = false;
	    }

        /// <summary>
        /// Setzt den Sichtbarkeitszustand für Cursor.
        /// </summary>
        /// <param name="isChecked"> True: Cursor wird eingeblendet.</param>
	    public void SetCursorControl(bool isChecked)
	    {
		    m_ControlIsSetFromCode = true;
            UcCheckBoxCursorVisible.Checked = isChecked;
            m_ControlIsSetFromCode = false;
	    }

        #endregion Methods
	}
}
