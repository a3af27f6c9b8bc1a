/*
 * Picks one of thirteen light images for a light level, from one of two image sets chosen by
 * whether automatic light control is on. Both sets use the same ascending thresholds, so a change
 * to one branch has to be made in the other as well. The ranges are half-open: a level equal to a
 * threshold falls into the next image. Levels below 8, including negative ones, get the first
 * image, and levels of 92 or more get the last.
 */
using System.Drawing;

namespace MIRAVEL.Gui.DevExp.Bob
{
  public static class CameraLightingButtonHelper
  {
    public static Bitmap GetCameraLightImage(int aLightLevel, bool aIsAutomaticLightControlEnabled = true)
    {
      // Example: level 50 fails every test up to "< 53" and returns lightbulb_12; level 53 returns
      // lightbulb_14. With the flag false, level 50 returns lightLevelAutoControlOff_12.
      if (aIsAutomaticLightControlEnabled)
      {
        // The thresholds step by 7 or 8 (8, 15, 23, 30, 38, 46, 53, 61, 68, 76, 84, 92), and the
        // image suffix rises by 2 at each step.
        if (aLightLevel < 8)
        {
          return resImagesBob.lightbulb;
        }
        else if (aLightLevel < 15)
        {
          return resImagesBob.lightbulb_2;
        }
        else if (aLightLevel < 23)
        {
          return resImagesBob.lightbulb_4;
        }
        else if (aLightLevel < 30)
        {
          return resImagesBob.lightbulb_6;
        }
        else if (aLightLevel < 38)
        {
          return resImagesBob.lightbulb_8;
        }
        else if (aLightLevel < 46)
        {
          return resImagesBob.lightbulb_10;
        }
        else if (aLightLevel < 53)
        {
          return resImagesBob.lightbulb_12;
        }
        else if (aLightLevel < 61)
        {
          return resImagesBob.lightbulb_14;
        }
        else if (aLightLevel < 68)
        {
          return resImagesBob.lightbulb_16;
        }
        else if (aLightLevel < 76)
        {
          return resImagesBob.lightbulb_18;
        }
        else if (aLightLevel < 84)
        {
          return resImagesBob.lightbulb_20;
        }
        else if (aLightLevel < 92)
        {
          return resImagesBob.lightbulb_22;
        }
        else
        {
          return resImagesBob.lightbulb_24;
        }
      }
      else
      {
        // Mirrors the branch above threshold for threshold; only the image set differs.
        if (aLightLevel < 8)
        {
          return resImagesBob.lightLevelAutoControlOff_0;
        }
        else if (aLightLevel < 15)
        {
          return resImagesBob.lightLevelAutoControlOff_2;
        }
        else if (aLightLevel < 23)
        {
          return resImagesBob.lightLevelAutoControlOff_4;
        }
        else if (aLightLevel < 30)
        {
          return resImagesBob.lightLevelAutoControlOff_6;
        }
        else if (aLightLevel < 38)
        {
          return resImagesBob.lightLevelAutoControlOff_8;
        }
        else if (aLightLevel < 46)
        {
          return resImagesBob.lightLevelAutoControlOff_10;
        }
        else if (aLightLevel < 53)
        {
          return resImagesBob.lightLevelAutoControlOff_12;
        }
        else if (aLightLevel < 61)
        {
          return resImagesBob.lightLevelAutoControlOff_14;
        }
        else if (aLightLevel < 68)
        {
          return resImagesBob.lightLevelAutoControlOff_16;
        }
        else if (aLightLevel < 76)
        {
          return resImagesBob.lightLevelAutoControlOff_18;
        }
        else if (aLightLevel < 84)
        {
          return resImagesBob.lightLevelAutoControlOff_20;
        }
        else if (aLightLevel < 92)
        {
          return resImagesBob.lightLevelAutoControlOff_22;
        }
        else
        {
          return resImagesBob.lightLevelAutoControlOff_24;
        }
      }
    }
  }
}
