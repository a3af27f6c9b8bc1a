// Stand-in for System.Windows.Media.Color, System.Windows.Media.Imaging.BitmapDecoder and
// System.Windows.Input.Tablet of WPF's PresentationCore (absent from Mono).
using System.Collections.ObjectModel;
using System.IO;

namespace System.Windows.Media
{
    /// <summary>An sRGB colour; only the channels the program reads.</summary>
    public struct Color
    {
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
    }
}

namespace System.Windows.Media.Imaging
{
    public enum BitmapCreateOptions { IgnoreColorProfile = 4 }
    public enum BitmapCacheOption { Default = 0 }

    public sealed class BitmapFrame
    {
        internal BitmapFrame(int width, int height) { PixelWidth = width; PixelHeight = height; }
        public int PixelWidth { get; }
        public int PixelHeight { get; }
    }

    /// <summary>Reads the image through System.Drawing; each frame carries its size in pixels.</summary>
    public sealed class BitmapDecoder
    {
        private BitmapDecoder(ReadOnlyCollection<BitmapFrame> frames) { Frames = frames; }
        public ReadOnlyCollection<BitmapFrame> Frames { get; }

        /// <summary>
        /// Unlike WPF, createOptions and cacheOption are ignored and frames hold only a size, no
        /// pixels. Frames are counted on the Page dimension, so an animated GIF, whose frames
        /// System.Drawing lists under Time, gives one frame here, where WPF gives each.
        /// </summary>
        public static BitmapDecoder Create(Stream bitmapStream, BitmapCreateOptions createOptions, BitmapCacheOption cacheOption)
        {
            using (var image = System.Drawing.Image.FromStream(bitmapStream, false, false))
            {
                var dimension = System.Drawing.Imaging.FrameDimension.Page;
                int count = Array.IndexOf(image.FrameDimensionsList, dimension.Guid) < 0 ? 1 : image.GetFrameCount(dimension);
                var frames = new BitmapFrame[count];
                for (int i = 0; i < count; i++)
                {
                    if (count > 1) image.SelectActiveFrame(dimension, i);
                    frames[i] = new BitmapFrame(image.Width, image.Height);
                }
                return new BitmapDecoder(new ReadOnlyCollection<BitmapFrame>(frames));
            }
        }
    }
}

namespace System.Windows.Input
{
    public enum TabletDeviceType { Touch = 1 }

    public sealed class TabletDevice
    {
        internal TabletDevice(TabletDeviceType type) { Type = type; }
        public TabletDeviceType Type { get; }
    }

    public sealed class TabletDeviceCollection : ReadOnlyCollection<TabletDevice>
    {
        internal TabletDeviceCollection() : base(new TabletDevice[0]) { }
    }

    /// <summary>Mono has no WPF stylus/touch stack, so no tablet device is ever reported.</summary>
    public static class Tablet
    {
        public static TabletDeviceCollection TabletDevices { get; } = new TabletDeviceCollection();
    }
}
