// Stands in for the COM coclasses whose interfaces MIRAVEL.Utils declares in its own interop code (LEADTOOLS
// overlay, rotate, callback and encoder classes, the VisioForge effect filter, the HappyTime video
// overlay and the Media Foundation overlay transforms). COM does not exist here, so they are plain
// classes: the DirectShow filters derive from DirectShowLib.StandInFilter and keep the values they
// are given; no video is processed.
using System;
using System.Collections.Generic;
using DirectShowLib;

namespace LMVVOvLyLib
{
    /// <summary>
    /// Keeps each overlay layer's settings in a five-slot int array per layer type: slot 0 is the
    /// shown flag, 1 the transparent color, 2 and 3 the X and Y position, and 4 the region.
    /// </summary>
    public class LMVVOvLy : StandInFilter, ILMVVOvLy
    {
        /// <summary>
        /// Filled lazily by Layer, so a layer type read before any write gets all zeros: not shown,
        /// color 0, position (0,0) and region 0.
        /// </summary>
        readonly Dictionary<LayerTypeConstants, int[]> m_Layers = new Dictionary<LayerTypeConstants, int[]>();
        public LMVVOvLy() : base("LEAD Video Overlay Filter", Guid.Empty, "Input 0,Input 1", "Output") { }
        /// <summary>
        /// Returns the array for the type, creating and storing a zeroed one on first access, so
        /// every getter and setter for one layer type works on the same array.
        /// </summary>
        int[] Layer(LayerTypeConstants t) { int[] v; if (!m_Layers.TryGetValue(t, out v)) m_Layers[t] = v = new int[5]; return v; }
        public string OverlayImageFileName { get; set; }
        /// <summary>
        /// Stores true as 1 and false as 0 in slot 0; reading treats any nonzero value as true.
        /// </summary>
        public bool this[LayerTypeConstants LayerType] { get { return Layer(LayerType)[0] != 0; } set { Layer(LayerType)[0] = value ? 1 : 0; } }
        public int get_TransparentColor(LayerTypeConstants LayerType) { return Layer(LayerType)[1]; }
        public void set_TransparentColor(LayerTypeConstants LayerType, int pColor) { Layer(LayerType)[1] = pColor; }
        public int get_XPos(LayerTypeConstants LayerType) { return Layer(LayerType)[2]; }
        public void set_XPos(LayerTypeConstants LayerType, int pXPos) { Layer(LayerType)[2] = pXPos; }
        public int get_YPos(LayerTypeConstants LayerType) { return Layer(LayerType)[3]; }
        public void set_YPos(LayerTypeConstants LayerType, int pYPos) { Layer(LayerType)[3] = pYPos; }
        /// <summary>
        /// The region goes through an int cast both ways, so any RegionConstants value that is set
        /// reads back unchanged.
        /// </summary>
        public RegionConstants get_Region(LayerTypeConstants LayerType) { return (RegionConstants)Layer(LayerType)[4]; }
        public void set_Region(LayerTypeConstants LayerType, RegionConstants pRegion) { Layer(LayerType)[4] = (int)pRegion; }
        public OutputSizeTypeConstants OutputSizeType { get; set; }
        public int OutputWidth { get; set; }
        public int OutputHeight { get; set; }
        /// <summary>
        /// Drops every layer, so later reads start again from zeros, and resets the image file
        /// name. ApiLevel is not read, and the output size settings keep their values.
        /// </summary>
        public void ResetToDefaultsEx(LMVOverlay_APILEVEL ApiLevel) { m_Layers.Clear(); OverlayImageFileName = ""; }
    }
}

namespace LMVRotateLib
{
    public class LMVRotate : StandInFilter, ILMVRotate
    {
        /// <summary>
        /// Only keeps the rotation angle it is given. Unlike the overlay filter, it passes a fixed
        /// class GUID to the base.
        /// </summary>
        public LMVRotate() : base("LEAD Video Rotate Filter", new Guid("44BC05B1-097B-4A67-8FC3-4DD15A9E7465"), "Input", "Output") { }
        public int RotationAngle { get; set; }
    }
}

namespace LMVCallbackLib
{
    public interface LMVCallback : ILMVCallback { }
}

namespace LMMP4EncoderLib
{
    /// <summary>
    /// Only BitRate can be read back; the other encoder settings are write-only.
    /// </summary>
    public interface ILMMP42Encoder
    {
        int BitRate { get; set; }
        eCompressionMode CompressionMode { set; }
        eOutputFormat OutputFormat { set; }
        double OutputFrameRate { set; }
        void ResetToDefaults();
    }
}

namespace LMMPEG2EncoderLib
{
    /// <summary>
    /// As with the MP4 encoder, only Bitrate can be read; the video type, rate control and format
    /// can only be set.
    /// </summary>
    public interface ILMMPG2Encoder
    {
        int Bitrate { get; set; }
        eMPEG2VIDEOTYPE MpegVideoType { set; }
        eRATECONTROL RateControlMethod { set; }
        eMPEG2VIDEOFORMAT VideoFormat { set; }
        void ResetToDefaultsEx(eMpeg2ApiLevel ApiLevel);
    }
}

namespace MIRAVEL.Utils.VisioForge
{
    public struct VFVideoEffectSimple
    {
        /// <summary>
        /// The key that remove_effect matches on.
        /// </summary>
        public int ID;
        public int Type;
        public bool Enabled;
        public long StartTime;
        public long StopTime;
        public VFGraphicalLogo GraphicalLogo;
    }

    public interface IVFEffects45
    {
        int add_effect(VFVideoEffectSimple effect);
        int remove_effect(int id);
        int clear_effects();
    }

    public interface IVFEffectsPro
    {
        int set_enabled(bool enabled, bool enabledGPU, bool enabledLogo, bool enabledLogoGPU);
    }

    public class VisioForgeEffectFilter : StandInFilter, IVFEffects45, IVFEffectsPro
    {
        /// <summary>
        /// Effects are kept in insertion order. Several entries may share an ID, and remove_effect
        /// deletes all of them.
        /// </summary>
        readonly List<VFVideoEffectSimple> m_Effects = new List<VFVideoEffectSimple>();
        public VisioForgeEffectFilter() : base("VisioForge Video Effects", Guid.Empty, "Input", "Output") { }
        /// <summary>
        /// Every method of this class returns 0 whatever its input.
        /// </summary>
        public int add_effect(VFVideoEffectSimple effect) { m_Effects.Add(effect); return 0; }
        public int remove_effect(int id) { m_Effects.RemoveAll(e => e.ID == id); return 0; }
        public int clear_effects() { m_Effects.Clear(); return 0; }
        /// <summary>
        /// The four switches are accepted but not stored.
        /// </summary>
        public int set_enabled(bool enabled, bool enabledGPU, bool enabledLogo, bool enabledLogoGPU) { return 0; }
    }
}

namespace MIRAVEL.Utils.HappyTime
{
    public class HappyTimeVideoOverlay : StandInFilter, IHappyTimeVideoOverlay
    {
        /// <summary>
        /// For each image index, an array holding the file name, the alpha and the shown flag. It
        /// is created on first access with an empty name, alpha 255 and shown set to false.
        /// </summary>
        readonly Dictionary<int, object[]> m_Images = new Dictionary<int, object[]>();
        public HappyTimeVideoOverlay() : base("HappyTime Video Overlay", new Guid("9E3DE05D-0DDC-4d85-86F4-E30639C4BABC"), "Input", "Output") { }
        /// <summary>
        /// Creates and stores the array the first time an index is used, so later puts and gets for
        /// that index share it.
        /// </summary>
        object[] Image(int i) { object[] v; if (!m_Images.TryGetValue(i, out v)) m_Images[i] = v = new object[] { "", 255, false }; return v; }
        public int put_Image(int aIndex, string aFileName) { Image(aIndex)[0] = aFileName; return 0; }
        /// <summary>
        /// The size is accepted but not stored, so no getter can report it.
        /// </summary>
        public int put_ImageSize(int aIndex, int aWidth, int aHeight) { return 0; }
        /// <summary>
        /// The uint index is cast to int so that it reaches the same dictionary entries as the
        /// int-indexed methods.
        /// </summary>
        public int put_ImageAlpha(uint aIndex, int aAlpha) { Image((int)aIndex)[1] = aAlpha; return 0; }
        /// <summary>
        /// The transparent color is accepted but not stored.
        /// </summary>
        public int put_ImageTransColor(int aIndex, int aColor) { return 0; }
        public int put_ShowImage(int aIndex, bool aShow) { Image(aIndex)[2] = aShow; return 0; }
        /// <summary>
        /// Slot 1 only ever holds an int (255 or a value from put_ImageAlpha), so the unboxing cast
        /// holds.
        /// </summary>
        public int get_ImageAlpha(int aIndex, out int aImageAlpha) { aImageAlpha = (int)Image(aIndex)[1]; return 0; }
        public int get_Image(int aIndex, out string aFileName) { aFileName = (string)Image(aIndex)[0]; return 0; }
    }
}

namespace MFT_OverlayLib
{
    public interface COverlay : IOverlayImage { }

    public class ComOverlayImage : COverlay
    {
        /// <summary>
        /// m_On follows OverlayOn and OverlayOff. m_W and m_H are never assigned here, so the size
        /// getters report 0.
        /// </summary>
        bool m_On; uint m_W, m_H;
        public void OverlayOn() { m_On = true; }
        public void OverlayOff() { m_On = false; }
        /// <summary>
        /// Only checks that the file exists, giving 0 when it does and 1 otherwise; the file is not
        /// read.
        /// </summary>
        public void LoadBitmap(string aBitmapName, ref uint aErrorSetBitmap) { aErrorSetBitmap = System.IO.File.Exists(aBitmapName) ? 0u : 1u; }
        public void SetTransparentColor(byte aRed, byte aGreen, byte aBlue) { }
        public void GetBitmapHeight(ref uint aHeight) { aHeight = m_H; }
        public void GetBitmapWidth(ref uint aWidth) { aWidth = m_W; }
        public void GetRgbValue(int aIndex, ref byte aRed, ref byte aGreen, ref byte aBlue, ref byte aAlpha, ref sbyte aTransparent) { }
        /// <summary>
        /// Always reports a length of 0.
        /// </summary>
        public void GetYuvLength(ref uint aYuvLength) { aYuvLength = 0; }
        public void GetYuvByte(int aIndex, ref byte aByte) { }
    }
}

namespace MFT_Transformer
{
    /// <summary>
    /// Every member except LoadBitmap leaves its ref arguments untouched, so callers get back the
    /// values they passed in.
    /// </summary>
    public class ComMiravelTransformer : IOverlayImage
    {
        public void OverlayOn() { }
        public void OverlayOff() { }
        public void LoadBitmap(string aBitmapName, ref uint aErrorSetBitmap) { aErrorSetBitmap = System.IO.File.Exists(aBitmapName) ? 0u : 1u; }
        public void SetTransparentColor(byte aRed, byte aGreen, byte aBlue) { }
        public void GetBitmapHeight(ref uint aHeight) { }
        public void GetBitmapWidth(ref uint aWidth) { }
        public void GetRgbValue(int aIndex, ref byte aRed, ref byte aGreen, ref byte aBlue, ref byte aAlpha, ref sbyte aTransparent) { }
        public void GetYuvLength(ref uint aYuvLength) { }
        public void GetYuvByte(int aIndex, ref byte aByte) { }
    }
}
