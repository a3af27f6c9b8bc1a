/*
 * Places a pop-up with its top-left corner at a point given at construction, taking width and
 * height from the pop-up's panel. Without a panel, the stored geometry has zero size at that
 * point.
 */
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
	public class EexProtectionPopUpPositionStrategy : IPopUpPositioningStrategy
	{
		private Point m_Position;

		public EexProtectionPopUpPositionStrategy(Point aPosition)
		{
			m_Position = aPosition;
		}

		public void AdjustPopUpPosition(ITouchPanelPopUp aPopUp)
		{
			if (aPopUp != null)
			{
				var x = m_Position.X;
				var y = m_Position.Y;
				var width = 0;
				var height = 0;
				var control = aPopUp.PopUpMenuPanel;
				if (control != null)
				{
					width = control.Width;
					height = control.Height;
				}

				aPopUp.PanelGeometry = new Rectangle(x, y, width, height);
			}
		}
	}
}
