/*
 * Converts one YUV sample to RGB using integer arithmetic with coefficients scaled by 1000. Y is
 * offset by 16, U and V are centred on 128, and each channel is clamped to 0–255. For example, Y
 * 235 with U and V at 128 gives 254 grey.
 */
using System;
using MIRAVEL.Common.Interface.Image;

namespace MIRAVEL.Common.Image
{
  public class YUVConverter : IYUVConverter
  {

    public void ToRGB(byte aY, byte aU, byte aV, out byte aR, out byte aG, out byte aB)
    {
      int tmpYLevel = 1164 * (aY - 16);
      int tmpU = (aU - 128);
      int tmpV = (aV - 128);
      aB = (byte)Math.Max(0, Math.Min(255, (tmpYLevel + 2018 * tmpU) / 1000));
      aG = (byte)Math.Max(0, Math.Min(255, (tmpYLevel - 813 * tmpV - 391 * tmpU) / 1000));
      aR = (byte)Math.Max(0, Math.Min(255, (tmpYLevel + 1596 * tmpV) / 1000));
    }
  }
}
