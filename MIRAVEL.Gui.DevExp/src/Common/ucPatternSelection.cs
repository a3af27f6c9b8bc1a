/*
 * Lets the user pick, save, save as and delete named patterns kept as files in one directory,
 * using a combo box and three buttons. ReadPatternsFromDirectory or SetPatternList passes names to
 * the PatternList setter. That setter adds the optional empty entry, the default-pattern entry,
 * separators and the factory-reset entry, then refills the combo box and button states. Selections
 * and button clicks turn display names into paths through GetFullPathAndFileName and raise the
 * events, so the host does the loading and saving; deletion of the file happens here. m_Updating
 * mutes the selection handler during programmatic changes, while m_SomethingChanged and
 * m_PatternSelected drive the warning dialog and button enabling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using MIRAVEL.Common.IO;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Gui.DevExp.Common
{
    public partial class ucPatternSelection : XtraUserControl
    {
     	#region events
    	
    	/// <summary>
    	/// The string passed is a value from GetFullPathAndFileName: a full file path,
    	/// RESET_PATTERN_TO_FACTORY_VALUES for the reset entry, or empty for the empty entry.
    	/// </summary>
    	public delegate void EventHandlerPatternName( object aSender, string aPatternName );

    	/// <summary>
    	/// Raised from the selection handler after the user picks an entry, including the empty
    	/// entry unless SuppressEventOnEmptyPattern is set.
    	/// </summary>
    	[Category( "MIRAVEL" )]
    	[Description("Eine Vorlage wurde aus der Combobox ausgewählt")]
    	public event EventHandlerPatternName OnChangedPattern;
    	
    	[Category( "MIRAVEL" )]
    	[Description( "Speichern-Button wurde betätigt" )]
    	public event EventHandlerPatternName OnSavePattern;
    	
    	[Category( "MIRAVEL" )]
    	[Description( " Speichern unter-Button wurde betätigt" )]
    	public event EventHandlerPatternName OnSaveAsPattern;
    	
    	/// <summary>
    	/// Raised after the file has been deleted, even if no file existed, and before the name
    	/// leaves the list.
    	/// </summary>
    	[Category( "MIRAVEL" )]
    	[Description( "Vorlage löschen wurde betätigt" )]
    	public event EventHandler             OnDeletePattern;
    	#endregion

    	/// <summary>
    	/// Used both as the file filter when scanning and as the suffix when building paths, so it
    	/// must include the dot.
    	/// </summary>
    	[Category( "MIRAVEL" )]
    	[Description( "Dateiendung der Vorlagen-Dateien mit Punkt, z.B.: \".xml\"" )]
    	[DefaultValue( ".xml" )]
    	public string PatternFileExtension { get; set; } = ".xml";
       
    	[Category( "MIRAVEL" )]
    	[Description( "Anzeigetext oberhalb der Combobox" )]
    	public string PatternText
    	{
    		get { return this.labelControl1.Text; }
    		set { this.labelControl1.Text = value; }
    	}
    	
    	/// <summary>
    	/// Read only when PatternList is assigned, in UpdateButtons and in the handlers; changing
    	/// it later does not rebuild the list.
    	/// </summary>
    	[Category( "MIRAVEL" )]
    	[Description("In der Vorlagenliste wird eine \"Standardvorlage\" angeboten. Diese Vorlage " 
    	             + "wird besonders behandelt, da sie nicht gelöscht werden kann.")]
    	[DefaultValue(false)]
    	public bool DefaultPatternProvided { get; set; }
    	
    	/// <summary>
    	/// Display text only; the file on disk is always DefaultPatternFileName plus
    	/// PatternFileExtension.
    	/// </summary>
    	[Category( "MIRAVEL" )]
    	[Description( "Wird eine \"Standardvorlage\" gewünscht, so kann hier der Anzeigetext gesetzt werden." )]
    	[Localizable( true )]
    	public string DefaultPatternName { get; set; } = resPatternSelection.DefaultPattern_Name;
    	
    	/// <summary>
    	/// Shown in place of DefaultPatternName when no file matching DefaultPatternFileName was in
    	/// the list; selecting it offers to create that file.
    	/// </summary>
    	[Category("MIRAVEL")]
    	[Description("Wird eine \"Standardvorlage\" gewünscht, so kann hier der Anzeigetext für \"Standardvorlage anlegen\" gesetzt werden.")]
    	[Localizable(true)]
    	public string DefaultPatternCreateText { get; set; } = resPatternSelection.DefaultPattern_CreateText;

    	[Category("MIRAVEL")]
    	[Description("Wird eine \"Standardvorlage\" gewünscht, so kann hier der Name der Config-Datei (ohne Extension) angegeben werden")]
    	[DefaultValue("Standard")]
    	public string DefaultPatternFileName { get; set; } = "Standard";

    	[Category( "MIRAVEL" )]
    	[Description("In der Liste der Vorlagen wird ein Eintrag \"In Auslieferungszustang zurücksetzen\" angeboten.")]
    	[DefaultValue(false)]
    	public bool EnableFactoryResetPattern { get; set; }
    	
    	[Category( "MIRAVEL" )]
    	[Description( "Beim Wechsel der Vorlage erscheint ein Warndialog, wenn Änderungen in der aktuellen "
    	              + "Vorlage vorhanden sind. Dieser Warndialog kann hiermit unterdrückt werden." )]
    	[DefaultValue( false )]
    	public bool SuppressModifiedWarningDialog { get; set; }
    	
    	[Category( "MIRAVEL" )]
    	[Description( "In der Liste der Vorlagen wird als erster Eintrag eine leere Vorlage aufgelistet." )]
    	[DefaultValue( true )]
    	public bool ShowEmptyPatternInPatternList { get; set; } = true;
    	
    	/// <summary>
    	/// Combined with the selection state in UpdateButtons; it never enables a button on its
    	/// own.
    	/// </summary>
    	private bool m_EnableButtons = true;
    	[Category("MIRAVEL")]
    	[Description("Die Buttons zum Speichern und Löschen der Vorlagen können disabled werden.")]
    	[DefaultValue(true)]
    	public bool EnableButtons
    	{
    		get { return m_EnableButtons; }
    		set { m_EnableButtons = value; UpdateButtons(); }
    	}

    	/// <summary>
    	/// Nothing in this class assigns it, so Save As is enabled exactly when EnableButtons is.
    	/// </summary>
    	[Category( "MIRAVEL" )]
    	[Description("Der Speichern-unter-Button ist aktiv, auch wenn keine Vorlage ausgewält ist")]
    	[DefaultValue( true )]
    	private bool CanPatternSaveAsWhileNothingSelected { get; set; } = true;
    	
    	[Category( "MIRAVEL" )]
    	[Description( "Das Ereignis \"Vorlage hat sich geändert\" bei leerer Vorlage auslösen oder nicht." )]
    	[DefaultValue( false )]
    	public bool SuppressEventOnEmptyPattern { get; set; }

    	/// <summary>
    	/// Konstante bei "-" handelt es sich um einen Trenner in der ConfigurationComboBox
    	/// </summary>
    	private const string MENU_SEPARATOR = "-";
    	/// <summary>
    	/// Returned as the "path" for the reset entry, so hosts must compare event arguments
    	/// against this value before treating them as files.
    	/// </summary>
    	private const string RESET_PATTERN_TO_FACTORY_VALUES = "ResetPatternToFactoryValues";
    	/// <summary>
    	/// Set even when the directory does not exist, so later paths still point there.
    	/// </summary>
    	private string m_PatternDirectory = "";
    	/// <summary>
    	/// Display text of the last accepted selection; handlers restore it when the user cancels a
    	/// change.
    	/// </summary>
    	private string m_CurrentPattern = "";
        /// <summary>
        /// Holds the same entries in the same order as the combo items; the selection handler
        /// relies on the shared index.
        /// </summary>
        private IList<string> m_PatternList;      
        /// <summary>
        /// While true, comboBoxEdit1_SelectedValueChanged returns at once, so programmatic index
        /// changes raise no events.
        /// </summary>
        private bool m_Updating;
        private bool m_SomethingChanged;
        /// <summary>
        /// True whenever the current entry is not empty; gates the SomethingChanged setter and the
        /// Delete and Save buttons.
        /// </summary>
        private bool m_PatternSelected;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ucPatternSelection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lesen der gespeicherten Vorlagen aus einem Pfad AWorkingPath + "\" + ModulName
        /// </summary>
        /// <param name="aWorkingPath"> Working Path</param>
        /// <param name="aSubdirectory">Subdirectory</param>
        /// <param name="aModulName">Modulname of working directory.</param>
        public void ReadPatternsFromDirectory(string aWorkingPath, string aSubDirectory, string aModulName)
        {
            // Path.Combine joins the three parts with the platform separator.
            ReadPatternsFromDirectory(Path.Combine(aWorkingPath, aSubDirectory, aModulName));
        }

        /// <summary>
        /// Lesen der gespeicherten Vorlagen aus einem Pfad
        /// </summary>
        public void ReadPatternsFromDirectory(string aDirectory)
        {
        	m_PatternDirectory = aDirectory;
        	if (! Directory.Exists(m_PatternDirectory))
        	{
        		// An empty list still goes through the setter, so the empty, default and reset
        		// entries are offered even without a directory.
        		PatternList = new List<string>();
        		return;
        	}

        	// Keeps file names without extension, passes each through FileName.ReplaceEscapeChars
        	// and sorts them with the default string comparer.
        	PatternList = Directory.GetFiles(m_PatternDirectory, "*" + PatternFileExtension)
        		.Select( Path.GetFileNameWithoutExtension )
        		.Select( FileName.ReplaceEscapeChars )
        		.OrderBy( (string aName) => { return aName; } )
        		.ToList();
        }
        
        /// <summary>
        /// Verfuegbare Vorlagen setzen (fuer Dil und Rilev)
        /// </summary>
        private IList<string> PatternList
        {
        	// Entries are inserted into the given list object itself, so the caller's list is
        	// modified and must allow Insert and Add; null becomes a new empty list.
        	set
        	{
        		m_PatternList = value;
        		if (m_PatternList == null)
        		{
        			m_PatternList = new List<string>();
        		}

        		if (DefaultPatternProvided)
        		{
					// Counts the entries already placed at the top. Example: ["A", "Standard",
					// "B"] with the empty entry shown becomes ["", DefaultPatternName, "-", "A",
					// "B"].
					int lInsertPos = 0;   // Position eines Dyn960Standard Vorlageneintrags 
        			if (ShowEmptyPatternInPatternList)
        			{
        				m_PatternList.Insert(lInsertPos++, string.Empty);
        			}
        			
        			// Exact, case-sensitive match against the file name, not the display name.
        			int lIndex = m_PatternList.IndexOf(DefaultPatternFileName);
        			if (lIndex != -1)
        			{
        				m_PatternList.RemoveAt(lIndex);
        				m_PatternList.Insert(lInsertPos++, DefaultPatternName);
        			} else
        			{
        				m_PatternList.Insert(lInsertPos++, DefaultPatternCreateText);
        			}
        			m_PatternList.Insert(lInsertPos, MENU_SEPARATOR);
        		} 
        		else if (ShowEmptyPatternInPatternList)
        		{
      				m_PatternList.Insert(0, string.Empty);
        		}

        		// The reset entry always goes last, behind its own separator.
        		if (EnableFactoryResetPattern)
        		{
					m_PatternList.Add(MENU_SEPARATOR);
        			m_PatternList.Add(resPatternSelection.ResetPatternToFactoryValues);
        		}
				// FillComboBox resets the selection flags first, so UpdateButtons sees the fresh
				// state.
				FillComboBox();  
				UpdateButtons();
        	}
        }

        /// <summary>
        /// Takes names as given without scanning; the directory and extension are stored for later
        /// path building.
        /// </summary>
        public void SetPatternList(IList<string> aPatternList, string aDirectory, string aFileExtension=".xml")
        {
        	m_PatternDirectory = aDirectory;
        	PatternFileExtension = aFileExtension;
        	PatternList = aPatternList;
        }

        /// <summary>
        /// The reset entry maps to the marker constant and the empty entry to "". Any other name
        /// becomes directory plus FileName.ReplaceSpecialChars(name) plus extension, e.g. "C:\P" +
        /// "A" + ".xml" gives "C:\P\A.xml" when the name has nothing to replace.
        /// </summary>
        private string GetFullPathAndFileName(string aPatternName)
        {
        	string lPathAndFileName = "";

        	if (aPatternName.Equals(resPatternSelection.ResetPatternToFactoryValues))
	        {
				// Spezieller Wert: Reset to factoryValues
				lPathAndFileName = RESET_PATTERN_TO_FACTORY_VALUES;
        	}
        	else if (aPatternName != "")
        	{
	        		lPathAndFileName = Path.Combine(
						m_PatternDirectory,
						FileName.ReplaceSpecialChars(aPatternName) + PatternFileExtension);
        	}         	
        	
        	return lPathAndFileName;
        }

        /// <summary>
        /// Befuellen der ComboBox mit den verfuegbaren Vorlagen
        /// </summary>
        private void FillComboBox()
        {
      		// Setting SelectedIndex below would otherwise run the selection handler and raise
      		// OnChangedPattern.
      		m_Updating = true;
      		comboBoxEdit1.Properties.Items.Clear();
      		comboBoxEdit1.Properties.Items.AddRange(m_PatternList.ToArray());

      		if (m_PatternList.Count > 0)
			{
				// Selects the first entry, which is the empty entry when
				// ShowEmptyPatternInPatternList is set.
				comboBoxEdit1.SelectedIndex = 0;
				m_CurrentPattern = comboBoxEdit1.Text;
				m_PatternSelected = ( m_CurrentPattern != "" );
			}
			else
			{
				m_CurrentPattern = "";
				m_PatternSelected = false;
			}
			// Refilling discards any pending modification without showing the warning.
			m_SomethingChanged = false;
      		m_Updating = false;
        }

        /// <value>
        /// Setzen oder lesen der aktuell zugewiesenen Vorlage. 
        /// Die Setzen der Vorlage lost KEIN OnChangedPattern aus.
        /// </value>
        [Browsable(false)]
        public string CurrentPattern
        {
        	get { return m_CurrentPattern; }
        	// Names not in the combo fall back to index 0. The modified flag and the buttons are
        	// left unchanged here.
        	set
        	{
				int lIndex = comboBoxEdit1.Properties.Items.IndexOf(value);
        		if (lIndex != -1)
        		{
        			m_CurrentPattern = value;
					comboBoxEdit1.SelectedIndex = lIndex;
        		} 
        		else
        		{
        			comboBoxEdit1.SelectedIndex = 0;
        			m_CurrentPattern = comboBoxEdit1.Text;
        		}
        		m_PatternSelected = ( m_CurrentPattern != "" );
        	}
        }
        
        /// <summary>
        /// Rückgabe der aktuellen Vorlage als Path\Dateiname
        /// </summary>
        public string CurrentPatternFullPathAndFileName
        {
        	get
        	{
        		// The default entry's display name is mapped to its file name; all others map
        		// directly.
        		if (DefaultPatternProvided && CurrentPattern == DefaultPatternName)
        		{
        			// Spezielle Verarbeitung für Defaultvorlage!
        			return GetFullPathAndFileName(DefaultPatternFileName);
        		}
        		return GetFullPathAndFileName(CurrentPattern);
        	}
        }
        
        /// <summary>
        /// Blendet nach einem Wechsel der Parameter einen Warndialog ein, wenn die aktuellen
        /// Prameter geändert wurden.
        /// </summary>
        /// <returns>true, falls keine weitere Bearbeitung zulässig ist</returns>
        public bool ShowWarningSomethingChanged()
        {
        	// Returns true only when there are unsaved changes, the warning is not suppressed, and
        	// the user did not press OK.
        	if (m_SomethingChanged && ! SuppressModifiedWarningDialog)
        	{
				// Daten wurden geändert!
				if( DialogResult.OK != MessageBox.Show(
        			this,
					resPatternSelection.ChangePattern_WarningDataLostText,
					string.Format(resPatternSelection.ChangePattern_WarningDataLostCaption, m_CurrentPattern ),
					MessageBoxButtons.OKCancel,
					MessageBoxIcon.Warning ) )
				{
					return true;
				}
        	}
        	
        	return false;
        }
        
       	/// <summary>
       	/// Flag setzen, dass etwas gänderet wurde. 
       	/// Beim Zuweisen wird beachtet dass nur Änderungen einer bestehenden Vorlage gespeichert
       	/// werden dürfen; der SaveButton btnSavePattern wird entsprechend behandelt.
       	/// Auch das Verlassen des TabPages löst ShowWarningSomethingChanged() aus!
       	/// </summary>
        [Browsable( false )]
		public bool SomethingChanged {
		
			get { return m_SomethingChanged; }
			set {
				// Ignored while no pattern is selected, so the empty entry can never become
				// "modified" and Save stays disabled there.
				if (m_PatternSelected)
				{
					m_SomethingChanged = value;
					UpdateButtons();
				}
			}
		}
       
		/// <summary>
		/// Update der Buttons 
		/// </summary>
		private void UpdateButtons()
		{
			// The default pattern can never be deleted.
			if (DefaultPatternProvided && CurrentPattern == DefaultPatternName)
			{
				sbDeletePattern.Enabled = false;
			} else {
				sbDeletePattern.Enabled = ( m_PatternSelected && m_EnableButtons );
			}
       		
			sbSaveAsPattern.Enabled = CanPatternSaveAsWhileNothingSelected && m_EnableButtons;
			
			// Save needs a selected pattern with pending changes.
			sbSavePattern.Enabled = ( m_PatternSelected && m_SomethingChanged && m_EnableButtons );
		}
		 
    	/// <summary>
    	/// Anderst Vorlage wurde gewaehlt
    	/// </summary>
       	private void comboBoxEdit1_SelectedValueChanged(object aSender, EventArgs aE)
    	{
    		if( m_Updating )
    		{
    			return;
    		}

			// Daten wurden geändert?
			if (ShowWarningSomethingChanged())
    		{
    			// Auswahl abarbeiten dennoch im SchlussPattern ein Warndialog erscheint.
    			m_Updating = true;
    			// Puts the combo back on the previous entry; m_Updating stops this change from
    			// re-entering the handler.
    			CurrentPattern = m_CurrentPattern;
    			m_Updating = false;
    			return;
    		}
			
    		// The "create default pattern" entry was picked; the user confirms before the file is
    		// created.
    		if (DefaultPatternProvided && comboBoxEdit1.Text == DefaultPatternCreateText) 
    		{
    			// Spezielle Verarbeitung für Defaultvorlage!
    			
				if (MessageBox.Show(
						this,
						resPatternSelection.SaveAsPattern_Default,
        			    DefaultPatternName,
						MessageBoxButtons.OKCancel,
						MessageBoxIcon.Warning ) 
    		    	!= DialogResult.OK)
        		{
    	    		// Nachfrage, ob die Vorlage wirklich als dyn960standard.xml gespeichert werden soll
    				m_Updating = true;
    				// On cancel the previous selection is restored without any event.
    				CurrentPattern = m_CurrentPattern;
    				m_Updating = false;
    			    return;
        		}
				
				//Name in Combobox ändern
				m_PatternList[comboBoxEdit1.SelectedIndex] = DefaultPatternName;
				// The list and the combo items share the index, so both are renamed to the real
				// default name.
				comboBoxEdit1.Properties.Items[comboBoxEdit1.SelectedIndex] = DefaultPatternName;               
				comboBoxEdit1.Text = DefaultPatternName;
           		// und Standrdvorlage anlegen
				string lFileName = GetFullPathAndFileName(DefaultPatternFileName);
				// The host writes the new default file at this path; no OnChangedPattern follows.
				OnSaveAsPattern?.Invoke(this, lFileName);
				// ... und der Vorlage zuweisen
				m_CurrentPattern = DefaultPatternName;
				// Marks the default pattern as selected and unmodified.
				m_PatternSelected = true;
				m_SomethingChanged = false;
				UpdateButtons();
    		}
    		else 
    		{
    			// regulärer Dateiname!
    			m_CurrentPattern = comboBoxEdit1.Text;
    			m_PatternSelected = ( m_CurrentPattern != "" );
    			m_SomethingChanged = false;
    			UpdateButtons();
    			
    			// The default entry reports its file path rather than its display name.
    			if (DefaultPatternProvided && comboBoxEdit1.Text == DefaultPatternName)
    			{
    				OnChangedPattern?.Invoke(this, GetFullPathAndFileName(DefaultPatternFileName));
    			} else if (CurrentPattern != "" || !SuppressEventOnEmptyPattern)
    			{
    				// Also raised for the reset entry with the marker value, letting the host
    				// restore factory values.
    				OnChangedPattern?.Invoke(this, GetFullPathAndFileName(CurrentPattern));
    			} 

    			// Auf "Parameter in Auslieferungszustand zurücksetzen" kann nicht "gestanden" werden
    			if( comboBoxEdit1.Text.Equals( resPatternSelection.ResetPatternToFactoryValues ) )
				{
					// After the reset event the combo jumps back to index 0, so the reset entry
					// never stays selected; this jump raises no event.
					m_Updating = true;
					comboBoxEdit1.SelectedIndex = 0;
					m_CurrentPattern = comboBoxEdit1.Text;
					m_PatternSelected = ( m_CurrentPattern != "" );
					m_Updating = false;
					UpdateButtons();
				}
    		}
    	}

		/// <summary>
		/// Löschen der aktuellen Vorlage
		/// </summary>
		private void sbDeletePattern_Click(object aSender, EventArgs aE)
		{
			// The path comes from the displayed name; the default entry cannot reach here because
			// its Delete button is disabled.
			if (MessageBox.Show(
				    this,
        			String.Format(resPatternSelection.DeletePattern_ConfirmationText, comboBoxEdit1.Text ),
				    resPatternSelection.DeletePattern_ConfirmationCaption,
				    MessageBoxButtons.OKCancel,
				    MessageBoxIcon.Hand) == DialogResult.OK
			   )
			{
				// Datei auch tatsächlich löschen!
				string lPathAndFile = GetFullPathAndFileName(comboBoxEdit1.Text);
				if (File.Exists(lPathAndFile))
				{
					File.Delete(lPathAndFile);
				}
							
				OnDeletePattern?.Invoke(this, EventArgs.Empty);
								
				// Aus Liste entfernen
				m_PatternList.RemoveAt(m_PatternList.IndexOf(comboBoxEdit1.Text));
				// Refilling selects the first entry and clears the modified flag.
				FillComboBox();
				UpdateButtons();
			}
		}

		/// <summary>
		/// Speichern der Daten unter gewählter Vorlage
		/// </summary>
		private void sbSavePattern_Click(object aSender, EventArgs aE)
		{
			// The default entry saves to its file name; with the empty entry selected no event is
			// raised.
			if (DefaultPatternProvided && comboBoxEdit1.Text == DefaultPatternName)
			{
				OnSavePattern?.Invoke(this, GetFullPathAndFileName(DefaultPatternFileName));
			} else if (CurrentPattern != "")
			{
				OnSavePattern?.Invoke(this, GetFullPathAndFileName(CurrentPattern));
			}
			// Goes through the property so UpdateButtons runs and Save is disabled again.
			SomethingChanged = false;
		}

		/// <summary>
		/// Speichern unter neuer Vorlage
		/// </summary>
		private void sbSaveAsPattern_Click(object aSender, EventArgs aE)
		{
			// Repeats the prompt until a valid name is entered or the dialog is cancelled.
			string newPatterName = "";
			bool lNameIsValid = false;
			while (!lNameIsValid)
			{
				var dialog = VerySimpleTextInputDialog.Instance.Show(resPatternSelection.SavePaddernAdd, resPatternSelection.Save_Caption, resPatternSelection.SaveAsPattern_NewName);
				// A null dialog or an empty return value counts as cancel, just like an explicit
				// Cancel.
				if (dialog != null && dialog.DialogStatus == EDialogResult.Cancel || string.IsNullOrEmpty(dialog?.ReturnValue))
				{
					// cancelled by user
					return;
				}
				newPatterName = dialog.ReturnValue.Trim();

				// Whitespace-only input trims to "" and re-prompts without a message.
				if (newPatterName == "")
				{
					// eigentlich sollte der OK-Button bei dieser Eingabe ja nicht aktivierbar sein!
				} else if (m_PatternList.Any(aName => aName.Equals(newPatterName, StringComparison.CurrentCultureIgnoreCase)))
				{
					// Checked case-insensitively against every list entry, including the
					// separators, default entries and reset text.
					MessageBox.Show(
						this,
						String.Format(resPatternSelection.SaveAsPattern_NameExistsText, newPatterName),
						resPatternSelection.SaveAsPattern_NameExistsCaption,
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
				} else if (newPatterName.Equals(DefaultPatternName, StringComparison.CurrentCultureIgnoreCase) || newPatterName.Equals(DefaultPatternFileName, StringComparison.CurrentCultureIgnoreCase))
				{
					// Names equal to the default pattern's display or file name are refused,
					// ignoring case.
					MessageBox.Show(
						this,
						String.Format(resPatternSelection.SaveAsPattern_NameNotValid, newPatterName),
						resPatternSelection.SaveAsPattern_NameExistsCaption,
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
				}
				else
				{
					lNameIsValid = true;
				}
			}
			// Appended at the end, after any reset entry, without re-sorting; FillComboBox then
			// resets the selection to index 0.
			m_PatternList.Add(newPatterName);
			FillComboBox();
			m_Updating = true;
			
			// m_Updating keeps this selection from raising OnChangedPattern.
			CurrentPattern = newPatterName;
			m_Updating = false;
			
			UpdateButtons();
			string lFileName = GetFullPathAndFileName(newPatterName);
			// Raised after the new name is selected, so the host sees it as CurrentPattern.
			OnSaveAsPattern?.Invoke(this, lFileName);
		}
		

		/// <summary>
		/// Verhindern, dass sich das Trennmenu anwählen lässt.
		/// </summary>
		private void comboBoxEdit1_EditValueChanging(object aSender, ChangingEventArgs aE)
		{
			// Cancelling keeps the separator unselectable by mouse and by keyboard.
			if (aE.NewValue?.ToString() == MENU_SEPARATOR)
			{
				aE.Cancel = true;
			}
		}

		/// <summary>
		/// Separatorinie zeichnen
		/// </summary>
		private void comboBoxEdit1_DrawItem(object aSender, ListBoxDrawItemEventArgs aE)
		{
			// Draws the separator as a gray bar; for items 21 pixels high, Inflate(0, -10) leaves
			// a 1-pixel line in the middle. Handled suppresses the default "-" text.
			if ( aE.Item.ToString() == MENU_SEPARATOR)
			{
				Rectangle lRect = aE.Bounds;
				lRect.Inflate(0, -lRect.Height / 2);
				aE.Graphics.FillRectangle(Brushes.Gray, lRect);
				aE.Handled = true;
			}
		}

		/// <summary>
		/// Liefert true, wenn ein Haupt-Durchblätter-Kommando eingstellt werden kann
		/// </summary>
		/// <returns></returns>
		public bool HasFocus()
		{
			// True only while the combo box has focus and its dropdown is open.
			return this.comboBoxEdit1.Focused && this.comboBoxEdit1.IsPopupOpen;
		}
    }
}
