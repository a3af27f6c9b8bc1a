/*
 * Creates IPopUpPositioningStrategy instances, from a single point for SVG and Eex popups or from
 * a button's rectangle, DockStyle and Alignment for button popups.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps
{
    public interface IPopUpPositioningStrategyFactory
    {
        IPopUpPositioningStrategy CreateSvgPopUpPositioningStrategy(Point aPosition);

        IPopUpPositioningStrategy CreateButtonPopUpPositioningStrategy(Rectangle aButtonGeometry, DockStyle aDockStyle, Alignment aAligment);

        IPopUpPositioningStrategy CreateEexPopUpPositioningStrategy(Point aPosition);
    }
}
