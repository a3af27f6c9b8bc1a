using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using DirectShowLib;
using LMVVOvLyLib;

namespace MIRAVEL.Utils.LeadTools
{
    /// <summary>
    /// Adds output layout for one or two video inputs and a file-based OSD bitmap to the text
    /// overlay filter.
    /// </summary>
    public class MiravelLeadToolsVideoOverlay : MiravelLeadToolsTextOverlay
    {
        private string m_OsdBitmapFile;

        /// <summary>
        /// Gets the second input <see cref="IPin"/> of the OSDFilter. If this pin is connected to a live-recoding interlaced input the poly processing is activated
        /// </summary>
        public IPin PinInput2
        {
            get;
            private set;
        }

        public void RefreshPins()
        {
            // Pin names are read again on every call, so this has to run after the filter is
            // connected or its pins change.
            GetNameOfAllPins();

            if(NameOfInPutPins.Count > 1)
            {
                // Only the second input pin is kept; with a single input PinInput2 keeps its last
                // value, which may be null.
                PinInput2 = DsFindPin.ByName(this.BaseFilter, NameOfInPutPins[1]);
            }
        }

        public override void Dispose()
        {
            // The base class releases the filter first, and after that the cached pin reference is
            // released and cleared here.
            base.Dispose();

            if (PinInput2 != null)
            {
                Marshal.ReleaseComObject(PinInput2);
                PinInput2 = null;
            }
        }

        /// <summary>
        /// Inits the filter for two video inputs
        /// </summary>
        public void InitForTwoEyes()
        {
            // Two 576-wide inputs side by side give an output of 1152 x 720: input 2 goes at x 0
            // and input 1 at x 576.
            VideoOverlay.OutputSizeType = OutputSizeTypeConstants.OUTPUTSIZETYPE_CUSTOM;
            VideoOverlay.OutputWidth = 1152;
            VideoOverlay.OutputHeight = 720;

            VideoOverlay.set_XPos(LayerTypeConstants.LAYERTYPE_VIDEO1, 576);
            VideoOverlay.set_YPos(LayerTypeConstants.LAYERTYPE_VIDEO1, 0);
            VideoOverlay.set_Region(LayerTypeConstants.LAYERTYPE_VIDEO1, RegionConstants.REGION_NONE);
            VideoOverlay.set_XPos(LayerTypeConstants.LAYERTYPE_VIDEO2, 0);
            VideoOverlay.set_YPos(LayerTypeConstants.LAYERTYPE_VIDEO2, 0);
            VideoOverlay.set_Region(LayerTypeConstants.LAYERTYPE_VIDEO2, RegionConstants.REGION_NONE);
        }

        /// <summary>
        /// Inits the filter to show only one video with size 720 x 576
        /// </summary>
        public void ShowOnlyVideo1()
        {
            VideoOverlay.OutputSizeType = OutputSizeTypeConstants.OUTPUTSIZETYPE_CUSTOM;
            VideoOverlay.OutputWidth = 720;
            VideoOverlay.OutputHeight = 576;

            VideoOverlay.set_XPos(LayerTypeConstants.LAYERTYPE_VIDEO1, 0);
            VideoOverlay.set_YPos(LayerTypeConstants.LAYERTYPE_VIDEO1, 0);
            VideoOverlay.set_Region(LayerTypeConstants.LAYERTYPE_VIDEO1, RegionConstants.REGION_NONE);
            // Moving input 2 to x 721, past the 720-wide output, keeps it out of the picture
            // without unplugging it.
            VideoOverlay.set_XPos(LayerTypeConstants.LAYERTYPE_VIDEO2, 721);
            VideoOverlay.set_YPos(LayerTypeConstants.LAYERTYPE_VIDEO2, 0);
            VideoOverlay.set_Region(LayerTypeConstants.LAYERTYPE_VIDEO2, RegionConstants.REGION_NONE);
        }

        /// <summary>
        /// Inits the filter to show only the second video-input with size 720 x 576
        /// </summary>
        public void ShowOnlyVideo2()
        {
            VideoOverlay.OutputSizeType = OutputSizeTypeConstants.OUTPUTSIZETYPE_CUSTOM;
            VideoOverlay.OutputWidth = 720;
            VideoOverlay.OutputHeight = 576;

            // The same trick the other way round: input 1 moves past the right edge and input 2
            // fills the frame.
            VideoOverlay.set_XPos(LayerTypeConstants.LAYERTYPE_VIDEO1, 721);
            VideoOverlay.set_YPos(LayerTypeConstants.LAYERTYPE_VIDEO1, 0);
            VideoOverlay.set_Region(LayerTypeConstants.LAYERTYPE_VIDEO1, RegionConstants.REGION_NONE);
            VideoOverlay.set_XPos(LayerTypeConstants.LAYERTYPE_VIDEO2, 0);
            VideoOverlay.set_YPos(LayerTypeConstants.LAYERTYPE_VIDEO2, 0);
            VideoOverlay.set_Region(LayerTypeConstants.LAYERTYPE_VIDEO2, RegionConstants.REGION_NONE);

        }

        private Color m_TransparentColorOsd = Color.Magenta;
        public Color TransparentColorOsd
        {
            get
            {
                return m_TransparentColorOsd;
            }
            set
            {
                m_TransparentColorOsd = value;
            }
        }

        private bool m_OsdOn = true;

        /// <summary>
        /// Initializes the Lead-Filter for using it as osd filter
        /// </summary>
        /// <param name="aTempPathForOsdBitmap">Path when the Osd Bitmap will be saved temporary</param>
        public void InitForOsd(string aTempPathForOsdBitmap)
        {
            // The OSD bitmap is written to this fixed file name each time, so every update
            // overwrites the previous file.
            m_OsdBitmapFile = Path.Combine(aTempPathForOsdBitmap,"nanogator.bmp");

            VideoOverlay.OverlayImageFileName = "";
            // Same byte order as in Init: blue in the high byte and red in the low byte.
            int transparentColorAsInt = (TransparentColorOsd.B << 16) | (TransparentColorOsd.G << 8) | TransparentColorOsd.R;
            VideoOverlay.set_TransparentColor(LayerTypeConstants.LAYERTYPE_OVERLAYIMAGE, transparentColorAsInt);

            VideoOverlay[LayerTypeConstants.LAYERTYPE_OVERLAYIMAGE] = true;
        }

        /// <summary>
        /// Copies the current bitmap to the file and initializes the Lead-Filter with the according file
        /// </summary>
        /// <param name="aBitmap">Bitmap with the current Osd information</param>
        public void SetOsdBitmap(Bitmap aBitmap)
        {
            // While the OSD is off, new bitmaps are neither saved nor loaded, so switching it back
            // on shows nothing until the next call.
            if (m_OsdOn)
            {
                // The file is written before the filter is given its name, so the filter always
                // loads the complete current image.
                aBitmap.Save(m_OsdBitmapFile, ImageFormat.Bmp);
                VideoOverlay.OverlayImageFileName = m_OsdBitmapFile;
            }
        }

        /// <summary>
        /// Gets or sets whether the Osd should be displayed or not.
        /// </summary>
        public bool OsdOn
        {
            get { return m_OsdOn; }
            set
            {
                m_OsdOn = value;

                if (!m_OsdOn)
                {
                    // An empty file name takes the image off the video; setting OsdOn to true does
                    // not restore it.
                    VideoOverlay.OverlayImageFileName = "";
                }
            }
        }
    }

}
