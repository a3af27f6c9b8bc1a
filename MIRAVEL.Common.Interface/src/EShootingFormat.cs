/*
 * Recording formats; Unknown is -1 and the rest count up from MPEG1 at 0.
 */
namespace MIRAVEL.Common.Interface
{
  public enum
    EShootingFormat
  {
    Unknown = -1,
    MPEG1 = 0,
    MPEG2,
    MPEG4,
    H264,
    MJPEG,
    DIVX,
    XVID,
    Panoramo,
    IsoMpeg2, IsoMpeg4, custom, AVCHD, AVCHD3D, AVCHD50HZ, Dual, Dual3D, Dual3D_L, Dual3D_R, dat, dat3D
  }
}
