/*
 * Interop declarations for a video-processing filter. IVFSGCallback hands native code a managed
 * delegate, which is then called with sample buffers and their start and stop times. The structs
 * carry logo, pan, deinterlace-blend and denoise settings, and the enums select resize, rotation,
 * text and GPU effect modes. Structs use sequential layout, so field order is part of the native
 * contract.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace MIRAVEL.Utils.VisioForge
{
    [Guid("3F3637A1-2AF5-4F8D-8167-BD6BE0DA8A51")]
    [ComImport]
    [SuppressUnmanagedCodeSecurity]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVFSGCallback
    {
        /// <summary>
        /// The delegate is marshalled as a raw function pointer, and the runtime does not keep it
        /// alive for native code. The caller must hold a reference to the delegate for as long as
        /// native code may call it, or the garbage collector can reclaim it.
        /// </summary>
        [PreserveSig]
        int set_sg_callback([MarshalAs(UnmanagedType.FunctionPtr)] BufferVFCB Callback);
    }

    /// <summary>
    /// UseColorKey is marshalled as a 4-byte BOOL and Filename as a BSTR. Reordering or retyping
    /// fields changes the native layout.
    /// </summary>
    public struct VFGraphicalLogo
    {
        public uint X;
        public uint Y;
        public int StretchMode;
        public int HBmp;
        public int TranspLevel;
        public int ColorKey;
        [MarshalAs(UnmanagedType.Bool)]
        public bool UseColorKey;
        [MarshalAs(UnmanagedType.BStr)]
        public string Filename;
    }

    public struct VFPan
    {
        public int startX;
        public int startY;
        public int startWidth;
        public int startHeight;
        public int stopX;
        public int stopY;
        public int stopWidth;
        public int stopHeight;
    }

    public struct VFDeintBlend
    {
        public int BlendThresh1;
        public int BlendThresh2;
        public double BlendConstants1;
        public double BlendConstants2;
    }

    public struct VFDenoiseCAST
    {
        public int TemporalDifferenceThreshold;
        public int NumberOfMotionPixelsThreshold;
        public int StrongEdgeThreshold;
        public int BlockWidth;
        public int BlockHeight;
        public int EdgePixelWeight;
        public int NonEdgePixelWeight;
        public int GaussianThresholdY;
        public int GaussianThresholdUV;
        public int HistoryWeight;
    }

    /// <summary>
    /// updateFrame is passed by reference, so the value the managed callback writes goes back to
    /// the native caller. Unlike BufferVFCB, this delegate also receives the frame width and
    /// height.
    /// </summary>
    public delegate int BufferCBProc([In] IntPtr handle, [In] uint handle_id, [In] IntPtr pBuffer, int BufferLen, int width, int height, long StartTime, long StopTime, ref bool updateFrame);

    /// <summary>
    /// The delegate type set_sg_callback accepts.
    /// </summary>
    public delegate int BufferVFCB([In] IntPtr handle, [In] uint handle_id, [In] IntPtr pBuffer, int BufferLen, long StartTime, long StopTime, [MarshalAs(UnmanagedType.Bool)] ref bool updateFrame);

    #region Enums

    public enum VFResizeMode
    {
        CropOnly = 0,
        NearestNeighbor = 1,
        Bilinear = 2,
        Bicubic = 3,
        Lancroz = 4
    }

    public enum VFMotionCHLColor
    {
        Red = 0,
        Green = 1,
        Blue = 2
    }

    public enum VFTextEffectMode
    {
        None = 0,
        Inner = 1,
        Outer = 2,
        InnerAndOuter = 3,
        Embossed = 4,
        Outline = 5,
        FilledOutline = 6,
        Halo = 7
    }

    public enum VFTextFlipMode
    {
        None = 0,
        X = 1,
        Y = 2,
        XAndY = 3
    }
    public enum VFTextGradientMode
    {
        Horizontal = 0,
        Vertical = 1,
        ForwardDiagonal = 2,
        BackwardDiagonal = 3
    }

    /// <summary>
    /// Undefined is -1, so "no effect" stays distinct from Greyscale, which is 0.
    /// </summary>
    public enum VFGPUVideoEffectType
    {
        Undefined = -1,
        Greyscale = 0,
        Blur = 1,
        Invert = 2,
        OldMovie = 3,
        DirectionalBlur = 4,
        Monochrome = 5,
        Pixelate = 6,
        Brightness = 7,
        Contrast = 8,
        Saturation = 9,
        Darkness = 10,
        Contour = 11,
        DeinterlaceBlend = 12,
        NightVision = 13,
        Sharpen = 14,
        Denoise = 15,
        Emboss = 16
    }

    public enum VFPropertyPage
    {
        Default,
        VFWCapDisplay,
        VFWCapFormat,
        VFWCapSource,
        VFWCompConfig,
        VFWCompAbout
    }

    public enum VFResizeFilterMode
    {
        Resize = 0,
        Rotate = 1
    }

    public enum VFRotateMode
    {
        RotateNone = 0,
        Rotate90 = 1,
        Rotate180 = 2,
        Rotate270 = 3
    }

    public enum VFChromaColor
    {
        Red = 0,
        Green = 1,
        Blue = 2
    }

    #endregion
}
