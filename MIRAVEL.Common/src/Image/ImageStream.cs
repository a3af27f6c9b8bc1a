using System.Drawing;
using System.IO;

namespace MIRAVEL.Common.Image
{
    using Image = System.Drawing.Image;

    /// <summary>
    /// Verknüpft einen Image mit dem dazugehörigen Stream.
    /// </summary>
    public class ImageStream
    {
        /// <summary>
        /// Only holds the references and takes over neither disposal nor the lifetime of the image
        /// or stream.
        /// </summary>
        public ImageStream(Image aImage, Stream aStream)
        {
            this.Image = aImage;
            Stream = aStream;
        }

        public Image Image { get; }

        public Stream Stream { get; }
    }
}
