/*
 * Lets a configuration view edit and store the joystick button mapping by passing each call on to
 * the shared Bp10ButtonPanel object, which it takes from the Spring context. Initialize must run
 * before any other method, because each of them uses that object. View must already be set, since
 * Initialize sends it the saved pattern list, the mapped slots, the current pattern name and the
 * command menu.
 */
using MIRAVEL.Gui.Interface.Common;
using Spring.Context.Support;
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
	public class VmConfigBp10ButtonPanel : IVmConfigBp10ButtonPanel
	{
		public IViConfigBp10ButtonPanel View { get; set; }
		public ICoScrollableControl Controller { get; set; }

		private IBp10ButtonPanel m_Bp10ButtonPanel;

		public void Initialize()
		{
			m_Bp10ButtonPanel = (IBp10ButtonPanel)ContextRegistry.GetContext().GetObject("Bp10ButtonPanel");
			View.GetSavedPatternConfigs(m_Bp10ButtonPanel.GetConfigDirectory());
			View.SetCommands(m_Bp10ButtonPanel.MappedCommandButtons);
			View.SetPatternName(m_Bp10ButtonPanel.GetLastLoadedPatternName());
			View.CreatePopupMenu(m_Bp10ButtonPanel.AllCommandButtons);
		}

		public void SetLastLoadedPatternName(string aPatternName)
		{
			m_Bp10ButtonPanel.SetLastLoadedPatternName(aPatternName);
		}

		public void LoadPattern(string aPatternName)
		{
			// The success result is ignored, so the view is refreshed from the slot array either
			// way; the stored last pattern name is not changed here.
			m_Bp10ButtonPanel.LoadMapping(aPatternName);
			View.SetCommands(m_Bp10ButtonPanel.MappedCommandButtons);
		}

		public void SavePattern(string aFileName)
		{
			m_Bp10ButtonPanel.SaveMapping(aFileName);
		}

		public void UpdateMappedArrayList(int aPos, ICommandButton aCommandButton)
		{
			m_Bp10ButtonPanel.UpdateMappedCommandList(aPos, aCommandButton);
		}

		public void OnScrollInvisibleComplete()
		{
			Controller?.OnScrollInvisibleComplete();
		}

		public void OnScrollVisibleComplete()
		{
			//do nothing
		}
	}
}
