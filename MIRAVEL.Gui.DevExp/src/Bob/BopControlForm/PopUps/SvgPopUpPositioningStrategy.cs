/*
 * Positions a pop-up so that it is centred horizontally on a stored point and its bottom edge sits
 * on that point. Example: point (300,500) with a 120x80 panel gives (240,420). Without a panel,
 * the geometry has zero size at the point itself.
 */
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
	public class SvgPopUpPositioningStrategy : IPopUpPositioningStrategy
	{
		private Point m_Position;

		public SvgPopUpPositioningStrategy(Point aPosition)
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
					
					x = m_Position.X - width / 2;
					y = m_Position.Y - height;
				}

				aPopUp.PanelGeometry = new Rectangle(x, y, width, height);
			}
		}
	}
}
