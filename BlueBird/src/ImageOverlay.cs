/*
 * Puts an image onto the video. The constructor uploads the image to a file on the camera through
 * the overlay user, then creates an image OSD that points at that file. Update rewrites the same
 * file and resends the OSD settings.
 */
using Onvif.Services.onvif10_media;
using System.IO;

namespace BlueBird
{
    public class ImageOverlay : OverlayBase
    {
        private FileOnTarget m_imageFile;

        public ImageOverlay(CameraControl bb, string filename, Stream source, Position pos, bool persistent = false) : base(bb, persistent)
        {
            m_imageFile = new FileOnTarget(m_bb.m_overlayUser, filename);
            // Upload comes before CreateOverlay, which copies this file's full path into the OSD.
            m_imageFile.Upload(source);

            CreateOverlay(pos);
        }

        public void Update(Stream source)
        {
            m_imageFile.Upload(source);
            SetOSD();
        }

        public void Update(FileInfo fromFile)
        {
            m_imageFile.Upload(fromFile);
            SetOSD();
        }

        private void CreateOverlay(Position pos)
        {
            m_osd.Type = OSDType.Image;
            m_osd.Image = new OSDImgConfiguration();
            m_osd.Image.ImgPath = m_imageFile.FullPathToFile;
            SetOverlayPosition(pos, m_osd);
            CreateOSD();
        }
    }
}
