/*
 * A base for pop-up panels that a manager shows. TogglePopUp stores the strategy, applies it at
 * once and hands the pop-up to the manager. When the control's handle is created, the strategy is
 * applied again and OnPopUpSizeChanged is raised. HidePopUp removes that handle subscription and
 * routes hiding through the calling button when one is set.
 */
using System;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
	public class TouchpanelPopUpBase : HandledViewBase, ITouchPanelPopUp
	{
		public virtual IPopUpMenuContainerInfo ContainerInfo { get; set; } = new PopUpMenuContainerInfo(ETouchPanelPopUpType.Unknown, null);
		public virtual IPopUpMenuPanelManager PopUpMenuPanelManagingControl { get; set; }
		private IPopUpPositioningStrategy m_PositioningStrategy;

		#region ITouchPanelPopUp Members
		
		public System.Windows.Forms.Control PopUpMenuPanel { get { return this; } }

		bool ITouchPanelPopUp.Visible { get => Visible; set => Visible = value; }

		public ITouchPanelPopUpButton CallingButton { private get; set; }

		public virtual bool HideAfterTimeout { get { return true; } }


		public void HidePopUp()
		{
			OnControlHandleCreated -= TouchpanelPopUpBase_OnControlHandleCreated;

			if (CallingButton == null)
			{
				Visible = false;
			}
			else
			{
				CallingButton.HidePopUp();
			}
		}

		public virtual void PreparePopUp()
		{
			BeforePopUpIsShowing?.Invoke(this, EventArgs.Empty);
		}

		public bool TogglePopUp(IPopUpPositioningStrategy aStrategy)
		{
			m_PositioningStrategy = aStrategy;
			OnControlHandleCreated += TouchpanelPopUpBase_OnControlHandleCreated;
			m_PositioningStrategy?.AdjustPopUpPosition(this);
			// Returns false when no manager is assigned. Even then, the strategy has already been
			// applied and the handle subscription already made.
			return PopUpMenuPanelManagingControl?.ShowPopUp(this) ?? false;
		}

		private void TouchpanelPopUpBase_OnControlHandleCreated(object sender, EventArgs e)
		{
			RecalculateControlDimensions();
		}

		/// <summary>
		/// This method is virtual, so derived pop-ups can adjust themselves around the
		/// re-positioning. An override that skips the base call also skips OnPopUpSizeChanged.
		/// </summary>
		protected virtual void RecalculateControlDimensions()
		{
			m_PositioningStrategy?.AdjustPopUpPosition(this);
			OnPopUpSizeChanged?.Invoke(this, EventArgs.Empty);
		}

		public event EventHandler BeforePopUpIsShowing;
		public event EventHandler OnPopUpSizeChanged;

		#endregion

		#region IHandledSynchronizable Members

		public System.ComponentModel.ISynchronizeInvoke SynchronizingObject => this as System.ComponentModel.ISynchronizeInvoke;
		    
		#endregion

		/// <summary>
		/// Set by each positioning strategy from the panel's position and size.
		/// </summary>
		public System.Drawing.Rectangle PanelGeometry { get; set; }

		bool MIRAVEL.Gui.Interface.Common.IHandledView.IsHandleCreated => IsHandleCreated;
	}
}
