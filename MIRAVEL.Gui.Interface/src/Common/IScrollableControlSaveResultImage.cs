/*
 * Scroll-complete callbacks plus hooks for saving a result bitmap, taking a live-video picture
 * into a temp directory, finishing hiding and closing.
 */
using System.Drawing;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IScrollableControlSaveResultImage
    {
        void OnScrollVisibleComplete();

        void OnScrollInvisibleComplete();

        void SaveResultImage(Bitmap anImage);

        /// <summary>
        /// errorString and pathFileName are ref parameters that the implementation may set.
        /// </summary>
        bool DigFotoService_MakeDigPictureFromLiveVideoInTempDirectory(ref string errorString, string PictureFileName, ref string pathFileName);

        void OnFinishedHiding();

        void OnClickClose();
    }
}
