using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Bob
{
    // The page host shows this view as a scrollable page: it has the members, this half names the interfaces.
    public partial class ucConfigCameraControl : IScrollablePage, IScrollablePageHeaderInfo
    {
    }
}
