/*
 * Detail-dialog view whose only addition is a read-only input/norm sub-view.
 */
using MIRAVEL.Gui.Interface.Ede;

namespace MIRAVEL.Gui.Interface.Video
{
    public interface IViVideoVM42C7Config : IViVideoDetailDialog
    {
        IViVideoInputNormConfig ViewVideoInputNorm { get; }
    }
}
