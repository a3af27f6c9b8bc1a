/*
 * A host slides a slideable control in from a direction at a position, optionally with offsets,
 * and the control raises an event to ask to slide out again.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface ISlideInControl
    {
        void SlideIn(ISlideableControl aControl, ESlideInDirection direction, ESlideInPosition position, int xOffset,
                     int yOffset);

        void SlideIn(ISlideableControl aControl, ESlideInDirection direction, ESlideInPosition position);
    }

    public interface ISlideableControl
    {
        event SlideOutRequestHandler OnSlideOutRequested;
    }
}
