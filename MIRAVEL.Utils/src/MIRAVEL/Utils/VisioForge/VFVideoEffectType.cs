namespace MIRAVEL.Utils.VisioForge
{
  /// <summary>
  /// Values are fixed explicitly; reordering or inserting members would shift the integers stored
  /// or passed on.
  /// </summary>
  public enum VFVideoEffectType
  {
    /// <summary>
    /// Marks no effect selected, but default(VFVideoEffectType) is 0, which is TextLogo, not
    /// Undefined.
    /// </summary>
    Undefined = -1, // 0xFFFFFFFF
    TextLogo = 0,
    ImageLogo = 1,
    Blue = 2,
    Blur = 3,
    ColorNoise = 4,
    Contrast = 5,
    Darkness = 6,
    FilterBlue = 7,
    FilterGreen = 8,
    FilterRed = 9,
    FlipDown = 10, // 0x0000000A
    FlipRight = 11, // 0x0000000B
    Green = 12, // 0x0000000C
    Greyscale = 13, // 0x0000000D
    Invert = 14, // 0x0000000E
    Lightness = 15, // 0x0000000F
    MirrorDown = 16, // 0x00000010
    MirrorRight = 17, // 0x00000011
    MonoNoise = 18, // 0x00000012
    Mosaic = 19, // 0x00000013
    Posterize = 20, // 0x00000014
    Red = 21, // 0x00000015
    Saturation = 22, // 0x00000016
    ShakeDown = 23, // 0x00000017
    Solorize = 24, // 0x00000018
    Spray = 25, // 0x00000019
    DenoiseCAST = 26, // 0x0000001A
    DenoiseAdaptive = 27, // 0x0000001B
    DenoiseMosquito = 28, // 0x0000001C
    DeinterlaceBlend = 29, // 0x0000001D
    DeinterlaceTriangle = 30, // 0x0000001E
    DeinterlaceCAVT = 31, // 0x0000001F
    Zoom = 32, // 0x00000020
    Pan = 33, // 0x00000021
    DenoiseSNR = 34, // 0x00000022
    FadeIn = 35, // 0x00000023
    FadeOut = 36, // 0x00000024
    Rotate = 37, // 0x00000025
    Sharpen = 38, // 0x00000026
  }
}
