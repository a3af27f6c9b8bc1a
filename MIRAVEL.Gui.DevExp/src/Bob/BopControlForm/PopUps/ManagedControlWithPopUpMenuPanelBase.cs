/*
 * A base for a control that creates and owns pop-up panels and keeps them in step with its own
 * state. InitializePopUpMenu registers each new pop-up in m_popUpPanels, hides it, adds it as a
 * child control and links it to its button. After that, whenever the enabled flag or the manager
 * property changes on this control, the new value is pushed to every registered pop-up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
	/// <summary>
	/// Basisklasse für ein Control, das über das Interface IPopUpMenuPanelManager Untermenüs verwalten kann.
	/// </summary>
	public class ManagedControlWithPopUpMenuPanelBase : HandledViewBase
	{
		private IPopUpMenuPanelManager m_PopUpMenuPanelManagingControl;
		protected readonly IList<ITouchPanelPopUp> m_popUpPanels = new List<ITouchPanelPopUp>();

		protected ManagedControlWithPopUpMenuPanelBase()
		{
			EnabledChanged += ManagedControlWithPopUpMenuPanelBase_EnabledChanged;
		}

		private void ManagedControlWithPopUpMenuPanelBase_EnabledChanged(object aSender, EventArgs aEventArgs)
		{
			foreach (ITouchPanelPopUp panel in m_popUpPanels)
			{
				var control = panel as System.Windows.Forms.Control;
				if (control != null)
				{
					control.Enabled = Enabled;
				}
			}
		}

		[Category("MIRAVEL")]
		[Description("Control, auf dem das PopUpMenuPanel angezeigt werden soll.")]
		public virtual IPopUpMenuPanelManager PopUpMenuPanelManagingControl
		{
			get { return m_PopUpMenuPanelManagingControl; }
			// Pop-ups created before the manager is assigned receive it here. Pop-ups created
			// later receive it inside InitializePopUpMenu.
			set
			{
				m_PopUpMenuPanelManagingControl = value;
				foreach (ITouchPanelPopUp panel in m_popUpPanels)
				{
					if (panel != null)
					{
						panel.PopUpMenuPanelManagingControl = PopUpMenuPanelManagingControl;
					}
				}
			}
		}

		protected T InitializePopUpMenu<T>(ITouchPanelPopUpButton aPopUpButton)
			where T : ITouchPanelPopUp, new()
		{
			var result = new T();
			m_popUpPanels.Add(result);
			result.PopUpMenuPanelManagingControl = PopUpMenuPanelManagingControl;
			result.Visible = false;
			var uiControl = result as System.Windows.Forms.Control;
			if (uiControl != null)
			{
				// The button link is made only when the pop-up is a Control. A pop-up that is not
				// a Control stays registered but is not attached to aPopUpButton.
				Controls.Add(uiControl);
				if (aPopUpButton != null)
				{
					aPopUpButton.PopUpMenuPanel = result;
					result.CallingButton = aPopUpButton;
				}
			}

			return result;
		}
	}
}
