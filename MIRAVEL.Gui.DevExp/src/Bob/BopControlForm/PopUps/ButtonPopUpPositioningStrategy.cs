/*
 * Places a pop-up panel beside a button rectangle and records where it ended up. The constructor
 * stores the button rectangle, the side to dock on and, for top docking only, a horizontal
 * alignment. AdjustPopUpPosition moves the pop-up's panel and then writes the panel's final bounds
 * into the pop-up's PanelGeometry.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
	public class ButtonPopUpPositioningStrategy : IPopUpPositioningStrategy
	{
		private Rectangle m_ButtonGeometry;
		private readonly Alignment m_Alignment;
		private readonly DockStyle m_Docking;

		public ButtonPopUpPositioningStrategy(
			Rectangle aButtonGeometry, DockStyle aDocking, Alignment aAlignment
			)
		{
			m_ButtonGeometry = aButtonGeometry;
			m_Alignment = aAlignment;
			m_Docking = aDocking;
		}

		public void AdjustPopUpPosition(ITouchPanelPopUp aPopUp)
		{
			var control = aPopUp?.PopUpMenuPanel;
			if (control != null)
			{
				// Left and right docking centre the panel vertically on the button, and bottom
				// docking centres it horizontally. Example for Right: button at (100,200) sized
				// 40x30 with a 150x90 panel gives Left = 140 and Top = 200 - (90-30)/2 = 170.
				// Division truncates, so odd differences shift the panel up or left by one pixel.
				int buttonX = m_ButtonGeometry.X;
				int buttonY = m_ButtonGeometry.Y;
				switch (m_Docking)
				{
					case DockStyle.Left:
						control.Left = buttonX - control.Width;
						control.Top = buttonY - (control.Height - m_ButtonGeometry.Height) / 2;
						break;
					case DockStyle.Right:
						control.Left = buttonX + m_ButtonGeometry.Width;
						control.Top = buttonY - (control.Height - m_ButtonGeometry.Height) / 2;
						break;
					case DockStyle.Top:
						switch (m_Alignment)
						{
							case Alignment.TopLeft:
								control.Left = buttonX;
								break;
							case Alignment.TopCenter:
							case Alignment.Default:
								control.Left = buttonX - (control.Width - m_ButtonGeometry.Width) / 2;
								break;
							case Alignment.TopRight:
								control.Left = buttonX - control.Width + m_ButtonGeometry.Width;
								break;
							default: // Mittig als default
								control.Left = buttonX - (control.Width - m_ButtonGeometry.Width) / 2;
								break;
						}
						control.Top = buttonY - control.Height;
						break;
					case DockStyle.Bottom:
						control.Left = buttonX - (control.Width - m_ButtonGeometry.Width) / 2;
						control.Top = buttonY + m_ButtonGeometry.Height;
						break;
				}

				// Docking values without a case leave the panel where it is, and the geometry
				// still records its current bounds. All four fields are overwritten, so the copy
				// of the button rectangle contributes no values.
				var menuPosition = m_ButtonGeometry;
				menuPosition.X = control.Left;
				menuPosition.Y = control.Top;
				menuPosition.Width = control.Width;
				menuPosition.Height = control.Height;

				aPopUp.PanelGeometry = menuPosition;
			}
		}
	}
}
