/*
 * Creates three positioning strategies: one centred on a point for SVG pop-ups, one placed
 * relative to a button by docking and alignment, and one with its top-left corner at a point for
 * Eex pop-ups. Every call returns a new instance that holds only the values passed in.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
	public class PopUpPositioningStrategyFactory : IPopUpPositioningStrategyFactory
	{
		public IPopUpPositioningStrategy CreateSvgPopUpPositioningStrategy(Point aPosition)
		{
			return new SvgPopUpPositioningStrategy(aPosition);
		}

		public IPopUpPositioningStrategy CreateButtonPopUpPositioningStrategy(
			Rectangle aPosition, DockStyle aDockStyle, Alignment aAligment)
		{
			return new ButtonPopUpPositioningStrategy(aPosition, aDockStyle, aAligment);
		}

		public IPopUpPositioningStrategy CreateEexPopUpPositioningStrategy(
			Point aPosition)
		{
			return new EexProtectionPopUpPositionStrategy(aPosition);
		}
	}
}
