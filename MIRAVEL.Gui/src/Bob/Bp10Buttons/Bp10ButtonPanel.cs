/*
 * Maps the six joystick buttons A to F onto a pool of command button objects and stores that
 * mapping as XML files in a configuration folder under the working path. Initialize builds the
 * pool once and then restores the mapping from the pattern name kept in configuration. If that
 * fails it tries default.config, and if that also fails it uses a built-in mapping, which it
 * saves. Press and release events look up the slot for the joystick button and pass the event to
 * the command in it. A settings view can read the slots, change them, and save or load named
 * patterns.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.IO;
using System.Xml.Linq;
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
	public class Bp10ButtonPanel : IBp10ButtonPanel
	{

		public IList<ICommandButton> AllCommandButtons { get { return m_AllCommandButtons; } }
		public IList<ICommandButton> MappedCommandButtons { get { return m_MappedCommandButtons; } }

		private readonly IList<ICommandButton> m_AllCommandButtons = new List<ICommandButton>();
		/// <summary>
		/// Six slots, index 0 to 5, one for each joystick button A to F. MappedCommandButtons
		/// returns this same array, so callers see slot changes without reading it again.
		/// </summary>
		private readonly ICommandButton[] m_MappedCommandButtons = new ICommandButton[6];
		private const string BP10_CONFIG_PATH = @"Hardware\Bp10Config";
		private const string DEFAULT_LOADSAVE_NAME = "default.config";
		/// <summary>
		/// Makes Initialize run only once; later calls are ignored, along with their arguments.
		/// </summary>
		private bool m_InitOk;

		public void Initialize(IBP2Base aBop, IViBp10ButtonPanelFeedback aViewFeedback)
		{
			if (!m_InitOk)
			{
				// Kept in a local so it can fill empty slots after loading; it is also the first
				// entry in the pool.
				ButtonEmpty aEmptyCommand = new ButtonEmpty(aBop, aViewFeedback);
				m_AllCommandButtons.Add(aEmptyCommand);
				m_AllCommandButtons.Add(new ButtonMicrophon(aBop, aViewFeedback));
				m_AllCommandButtons.Add(new Button360DegTurn(aBop, aViewFeedback));
				m_AllCommandButtons.Add(new ButtonZoomPlus(aBop, aViewFeedback));
				m_AllCommandButtons.Add(new ButtonZoomMinus(aBop, aViewFeedback));
				m_AllCommandButtons.Add(new ButtonLiftUp(aBop, aViewFeedback));
				m_AllCommandButtons.Add(new ButtonLiftDown(aBop, aViewFeedback));
				m_AllCommandButtons.Add(new ButtonSenderOnOff(aBop, aViewFeedback));
				m_AllCommandButtons.Add(new ButtonLaseOnOff(aBop, aViewFeedback));
				m_AllCommandButtons.Add(new ButtonHoldingCurrentOnOff(aBop, aViewFeedback));
				m_AllCommandButtons.Add(new ButtonWinchOnOff(aBop, aViewFeedback));
				m_AllCommandButtons.Add(new ButtonCouplingOnOff(aBop, aViewFeedback));
				m_AllCommandButtons.Add(new ButtonBrakeOnOff(aBop, aViewFeedback));
				m_AllCommandButtons.Add(new ButtonMillingOnOff(aBop, aViewFeedback));
				m_AllCommandButtons.Add(new ButtonWiperCamera(aBop, aViewFeedback));
				m_AllCommandButtons.Add(new ButtonCleaningCamera(aBop, aViewFeedback));
				m_AllCommandButtons.Add(new ButtonSwitchFrontRearCamera(aBop, aViewFeedback));
				// Loading must come before the null fill, because a loaded or built-in mapping can
				// leave a slot null when no pooled button matches the command name.
				LoadLastSavedPattern();
				NullCommandsToEmptyCommands(aEmptyCommand);
				m_InitOk = true;
			}
		}

		private void LoadLastSavedPattern()
		{
			// With no stored name the value is "", so the combined path is the folder itself,
			// File.Exists returns false, and default.config is tried next.
			string aPatternName = GetLastLoadedPatternName();
			if (!LoadMapping(aPatternName))
			{
				if (LoadMapping(DEFAULT_LOADSAVE_NAME))
				{
					SetLastLoadedPatternName(DEFAULT_LOADSAVE_NAME);
				}
				else
				{
					// Reached when neither file loads; it writes default.config so the next start
					// can find it.
					CreateDefaultPattern();
				}
			}
		}

		private void CreateDefaultPattern()
		{
			SetDefaultMapping();
			SaveMapping(DEFAULT_LOADSAVE_NAME);
			SetLastLoadedPatternName(DEFAULT_LOADSAVE_NAME);
		}

		public string GetLastLoadedPatternName()
		{
			string aPatternName = (string)ConfigurationManager.Instance.GetValue(
				ConfigurationManager.Keys.Hardware.Bp10.LastLoadedPattern, "");
			return aPatternName;
		}

		public void SetLastLoadedPatternName(string aPatternName)
		{
			ConfigurationManager.Instance.SetValue(ConfigurationManager.Keys.Hardware.Bp10.LastLoadedPattern,
				aPatternName);
		}

		private void SetDefaultMapping()
		{
			// FirstOrDefault yields null when no pooled button has the name; Initialize later
			// fills such slots with the empty command.
			m_MappedCommandButtons[0] = m_AllCommandButtons.FirstOrDefault(x => x is ButtonBase
				&& ((ButtonBase)x).CommandButtonName == EBp10CommandButtons.CouplingOnOffButton);
			m_MappedCommandButtons[1] = m_AllCommandButtons.FirstOrDefault(x => x is ButtonBase
				&& ((ButtonBase)x).CommandButtonName == EBp10CommandButtons.ZoomMinusButton);
			m_MappedCommandButtons[2] = m_AllCommandButtons.FirstOrDefault(x => x is ButtonBase
				&& ((ButtonBase)x).CommandButtonName == EBp10CommandButtons.MicrophonButton);
			m_MappedCommandButtons[3] = m_AllCommandButtons.FirstOrDefault(x => x is ButtonBase
				&& ((ButtonBase)x).CommandButtonName == EBp10CommandButtons._360DegTurn);
			m_MappedCommandButtons[4] = m_AllCommandButtons.FirstOrDefault(x => x is ButtonBase
				&& ((ButtonBase)x).CommandButtonName == EBp10CommandButtons.ZoomPlusButton);
			m_MappedCommandButtons[5] = m_AllCommandButtons.FirstOrDefault(x => x is ButtonBase
				&& ((ButtonBase)x).CommandButtonName == EBp10CommandButtons.EmptyButton);
		}

		private void NullCommandsToEmptyCommands(ICommandButton aEmptyCommand)
		{
			for (int i = 0; i < m_MappedCommandButtons.Length; i++)
			{
				if (m_MappedCommandButtons[i] == null)
				{
					m_MappedCommandButtons[i] = aEmptyCommand;
				}
			}
		}

		public void OnButtonPressed(EJoystickButton aPressedButton)
		{
			ICommandButton aClickedButtonCommand = GetClickedButtonCommand(aPressedButton);
			aClickedButtonCommand?.ExecuteButtonPressed();
		}

		public void OnButtonReleased(EJoystickButton aReleasedButton)
		{
			ICommandButton aClickedButtonCommand = GetClickedButtonCommand(aReleasedButton);
			aClickedButtonCommand?.ExecuteButtonReleased();
		}

		private ICommandButton GetClickedButtonCommand(EJoystickButton aJoystickButton)
		{
			// Joystick buttons other than A to F yield null, so the ?. calls in the press and
			// release handlers do nothing for them.
			switch (aJoystickButton)
			{
				case EJoystickButton.A:
					return m_MappedCommandButtons[0];
				case EJoystickButton.B:
					return m_MappedCommandButtons[1];
				case EJoystickButton.C:
					return m_MappedCommandButtons[2];
				case EJoystickButton.D:
					return m_MappedCommandButtons[3];
				case EJoystickButton.E:
					return m_MappedCommandButtons[4];
				case EJoystickButton.F:
					return m_MappedCommandButtons[5];
			}

			return null;
		}

		public void UpdateMappedCommandList(int aPos, ICommandButton aCommandButton)
		{
			// Positions outside 0 to 5 are ignored without error; a null command is stored as
			// given.
			if (aPos >= 0 && aPos < m_MappedCommandButtons.Length)
			{
				m_MappedCommandButtons[aPos] = aCommandButton;
			}
		}

		public void SaveMapping(string aFileName)
		{
			XDocument aXdoc = new XDocument();
			// The Name element holds the file name without its extension, so "night.config" gives
			// "night"; LoadMapping does not read it.
			aXdoc.Add(new XElement(@"Bp10ButtonConfig",
									new XElement("Name", Path.GetFileNameWithoutExtension(aFileName))
			));

			// Null slots are not written. When this file is loaded later, those slots keep
			// whatever they held before, because loading only assigns the indices listed in the
			// file.
			for (int i = 0; i < m_MappedCommandButtons.Length; i++)
			{
				if (m_MappedCommandButtons[i] != null)
				{
					// The enum value is written as its ToString name, which is the text
					// MapLoadedCommandsToCommandButtons compares against.
					aXdoc.Root?.Add(new XElement("Button",
						new XAttribute("ButtonIndex", i),
						new XAttribute("MappedCommand", m_MappedCommandButtons[i].CommandButtonName)
					));
				}
			}
			SaveConfigFile(aFileName, aXdoc);
		}

		private void SaveConfigFile(string aFileName, XDocument aXdoc)
		{
			string aNotNullOrEmptyFileName = aFileName;
			if (string.IsNullOrEmpty(aNotNullOrEmptyFileName))
			{
				aNotNullOrEmptyFileName = DEFAULT_LOADSAVE_NAME;
			}
			aNotNullOrEmptyFileName = GetFullLoadSavePath(aNotNullOrEmptyFileName);
			aXdoc.Save(aNotNullOrEmptyFileName);
		}

		public bool LoadMapping(string aPatternName)
		{
			string aFilePath = GetFullLoadSavePath(aPatternName);
			// Returns false without changing any slot when the file does not exist.
			if (!File.Exists(aFilePath))
			{
				return false;
			}

			try
			{
				XDocument aXdoc = XDocument.Load(aFilePath);
				if (aXdoc.Root != null)
				{
					// The query runs lazily inside the mapping call. A malformed ButtonIndex
					// therefore throws there, still inside the try, after earlier elements may
					// already have been assigned. A missing ButtonIndex attribute converts to 0
					// and so targets slot A.
					IEnumerable<Bp10ButtonXmlTemplate> aBp10Templates =
						from listItem in aXdoc.Descendants("Button")
						select new Bp10ButtonXmlTemplate(
							Convert.ToInt32(listItem.Attribute("ButtonIndex")?.Value),
							listItem.Attribute("MappedCommand")?.Value);

					MapLoadedCommandsToCommandButtons(aBp10Templates);
				}

				return true;
			}
			catch (Exception)
			{

				// Any read or parse failure is reported as false, so LoadLastSavedPattern moves on
				// to its next fallback.
				return false;
			}
		}

		private void MapLoadedCommandsToCommandButtons(IEnumerable<IBp10ButtonXmlTemplate> aBp10Templates)
		{
			foreach (IBp10ButtonXmlTemplate bp10Template in aBp10Templates)
			{
				if (!string.IsNullOrEmpty(bp10Template.MappedCommand)
					&& bp10Template.ButtonIndex >= 0
					&& bp10Template.ButtonIndex < m_MappedCommandButtons.Length)
				{
					// An unknown name stores null in that slot. For example, "ZoomPlusButton"
					// matches the pooled button whose enum name prints that way.
					ICommandButton aCommandButton = AllCommandButtons.FirstOrDefault(x =>
						x.CommandButtonName.ToString() == bp10Template.MappedCommand);
					m_MappedCommandButtons[bp10Template.ButtonIndex] = aCommandButton;
				}
			}
		}

		public string GetConfigDirectory()
		{
			string aConfigPath = Path.Combine(MIRAVELApplication.Instance.WorkingPath, BP10_CONFIG_PATH);
			return aConfigPath;
		}

		private string GetFullLoadSavePath(string aFileName)
		{
			string aConfigPath = GetConfigDirectory();
			if (!Directory.Exists(aConfigPath))
			{
				// Creates the folder as a side effect of both loading and saving, so
				// XDocument.Save always has a folder to write into.
				Directory.CreateDirectory(aConfigPath);
			}

			string aFilePath = Path.Combine(aConfigPath, aFileName);
			return aFilePath;
		}
	}
}
