/*
 * Wraps a scrollable page in a container that is itself a page, linked to left and right
 * neighbours, with events that ask to close or to slide.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IScrollablePageContainer : IScrollablePage
    {
        /// <summary>
        /// Parent is write-only, so the host sets it but cannot read it back here.
        /// </summary>
        Control Parent { set; }

        IScrollablePage ScrollablePage { get; }
 
        IScrollablePageContainer LeftNeighbour { get; set; }
       
        IScrollablePageContainer RightNeighbour { get; set; }

        void UpdateHeader();

        event CloseByKeyRequestedHandler CloseByKeyRequested;
        event SlideLeftRequestHandler OnSlideLeftRequested;
        event SlideRightRequestHandler OnSlideRightRequested;
    }
}
