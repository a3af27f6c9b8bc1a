/*
 * Static GDI+ helpers that build bitmaps from existing images: colour remapping, rotation,
 * scaling, layering several bitmaps onto one canvas, an ellipse with text, adding a symbol, and
 * greyscale or brightness/contrast/gamma changes. Most methods create a Graphics on a fresh
 * Bitmap, draw the source through it, often with ImageAttributes holding a colour map or
 * ColorMatrix, and hand that new bitmap to the caller. The AddTextToBitmap overloads instead draw
 * onto the bitmap passed in and return it. Several methods chain: ToDisabledBitmap runs
 * ToGrayScale and then SetBrightnessContrastGamma, while AddSymbolToBitmap and
 * GetEllipseWithTextBitmap delegate to MergeIgnoreResolution and AddTextToBitmap.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Tools;
using log4net;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MIRAVEL.Common.Image
{
  public static class BitmapTool
  {
    /// <summary>
    /// Logger named after BitmapTool. RotateImage and ScaleByFactor log any exception here as
    /// fatal, under their method name, before rethrowing it.
    /// </summary>
    private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);

    /// <summary>
    /// A 10-point bold sans-serif font, shared by every call to the AddTextToBitmap overloads that
    /// take no font.
    /// </summary>
    private static readonly Font DEFAULT_TEXT_FONT = new Font(FontFamily.GenericSansSerif, 10, System.Drawing.FontStyle.Bold);

    /// <summary>
    /// The image's pixel format, or 32bpp ARGB for an indexed one, which Graphics.FromImage
    /// cannot draw on.
    /// </summary>
    internal static PixelFormat DrawablePixelFormat(System.Drawing.Image aImage)
    {
      // Every palette format (1, 4 and 8 bpp) carries the Indexed flag, so any of them maps to
      // 32bpp ARGB; all other formats are returned unchanged.
      return (aImage.PixelFormat & PixelFormat.Indexed) != 0 ? PixelFormat.Format32bppArgb : aImage.PixelFormat;
    }

    /// <summary>
    /// Returns a new bitmap the same size as aImage, in the Bitmap default 32bpp ARGB format.
    /// Pixels exactly equal to aOldColor, alpha included, become aNewColor; all others are copied
    /// as they are.
    /// </summary>
    public static Bitmap ChangeColor(System.Drawing.Image aImage, System.Drawing.Color aOldColor, System.Drawing.Color aNewColor)
    {
      Bitmap tmpBitmap = new Bitmap(aImage.Width, aImage.Height);

      // The draw reads from a Bitmap copy of the image. The copy is disposed when the using block
      // ends; the result bitmap is not.
      using (Bitmap tmpGraphics = new Bitmap(aImage))
      {
        ColorMap[] tmpColormap = new ColorMap[1];

        tmpColormap[0] = new ColorMap();
        tmpColormap[0].OldColor = aOldColor;
        tmpColormap[0].NewColor = aNewColor;

        ImageAttributes tmpImageAttributes = new ImageAttributes();
        tmpImageAttributes.SetRemapTable(tmpColormap);

        using (Graphics tmp = Graphics.FromImage(tmpBitmap))
        {
          // Source and destination rectangles are both given in pixels at full size, so the image
          // is copied 1:1 whatever its resolution while the remap table is applied.
          tmp.DrawImage(tmpGraphics, new Rectangle(0, 0, tmpGraphics.Width, tmpGraphics.Height), 0, 0, tmpGraphics.Width, tmpGraphics.Height, GraphicsUnit.Pixel, tmpImageAttributes);
        }

      }
      return tmpBitmap;

    }


    /// <summary>
    /// The result keeps the source width and height and is rotated about the centre. Whatever turns
    /// outside that rectangle is cut off, and the areas left uncovered stay transparent.
    /// </summary>
    public static System.Drawing.Image RotateImage(System.Drawing.Image aImage2Rotate, float aAngleInDegree)
    {
      try
      {
        //create a new empty bitmap to hold rotated image
        Bitmap tmpBitmap = new Bitmap(aImage2Rotate.Width, aImage2Rotate.Height);

        //make a graphics object from the empty bitmap
        Graphics tmpGraphics = Graphics.FromImage(tmpBitmap);

        /*
       We need to set up image so that the rotation point is in the center. 
       Graphics rotates around point (0,0) so first translation and
       then rotation is needed.
       */
        tmpGraphics.TranslateTransform(aImage2Rotate.Width / 2f, aImage2Rotate.Height / 2f);
        tmpGraphics.RotateTransform(aAngleInDegree);

        //then translate back
        tmpGraphics.TranslateTransform(-aImage2Rotate.Width / 2f, -aImage2Rotate.Height / 2f);

        //and finally draw the current image into rotated position
        tmpGraphics.DrawImage(aImage2Rotate, new Point(0, 0));

        tmpGraphics.Dispose();

        return tmpBitmap;
      }
      catch (Exception e)
      {
        LOG.Fatal(MethodBase.GetCurrentMethod()?.Name, e);
        throw;
      }
    }



    /// <summary>
    /// Change size by factor
    /// </summary>
    /// <param name="aImgPhoto"></param>
    /// <param name="aFactor"></param>
    /// <returns></returns>
    public static Bitmap ScaleByFactor(System.Drawing.Image aImgPhoto, double aFactor)
    {
      try
      {
        // Both sides are scaled by the same factor and truncated. A 640×480 image at 0.5 gives
        // 320×240. At 0.001 it gives 0×0, so no bitmap is made and null is returned.
        double tmpFactor = aFactor;

        var tmpSourceWidth = aImgPhoto.Width;
        var tmpSourceHeight = aImgPhoto.Height;
        int tmpSourceX = 0;
        int tmpSourceY = 0;
        int tmpDestinationX = 0;
        int tmpDestinationY = 0;

        Bitmap tmpResult = null;

        int tmpDestWidth = (int)(tmpSourceWidth * tmpFactor);
        int tmpDestHeight = (int)(tmpSourceHeight * tmpFactor);

        if (tmpDestHeight > 0 && tmpDestWidth > 0)
        {
          // The output is 24bpp RGB, so any alpha in the source is dropped. It takes the source
          // DPI, so its physical size scales with the factor as well.
          tmpResult = new Bitmap(tmpDestWidth, tmpDestHeight, PixelFormat.Format24bppRgb);
          tmpResult.SetResolution(aImgPhoto.HorizontalResolution, aImgPhoto.VerticalResolution);
          Graphics tmpGraphics = Graphics.FromImage(tmpResult);
          tmpGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
          // Explicit pixel source and destination rectangles stretch the image to exactly the new
          // size, using the bicubic interpolation set just before.
          tmpGraphics.DrawImage(aImgPhoto,
              new Rectangle(tmpDestinationX, tmpDestinationY, tmpDestWidth, tmpDestHeight),
              new Rectangle(tmpSourceX, tmpSourceY, tmpSourceWidth, tmpSourceHeight),
              GraphicsUnit.Pixel);
          tmpGraphics.Dispose();
        }

        return tmpResult;
      }
      catch (Exception e)
      {
        LOG.Fatal(MethodBase.GetCurrentMethod()?.Name, e);
        throw;
      }
    }



    public static Bitmap Merge(params Bitmap[] aBitmaps)
    {
      return Merge(aBitmaps.AsEnumerable());
    }

    public static Bitmap Merge(IEnumerable<Bitmap> aBitmaps)
    {
      // The sequence is materialised once because it is walked twice: first to size the canvas,
      // then to draw.
      var tmpBitmaps = aBitmaps as Bitmap[] ?? aBitmaps.ToArray();
      var tmpWidth = 0;
      var tmpHeight = 0;
      float tmpHorizontalResolution = 0;
      float tmpVerticleResolution = 0;

      // The canvas takes the largest width, height and each resolution independently. For example,
      // 100×20 at 96 dpi plus 50×80 at 300 dpi gives 100×80 at 300 dpi.
      foreach (Bitmap tmpBitmap in tmpBitmaps)
      {
        tmpWidth = (tmpBitmap.Width > tmpWidth) ? tmpBitmap.Width : tmpWidth;
        tmpHeight = (tmpBitmap.Height > tmpHeight) ? tmpBitmap.Height : tmpHeight;
        tmpHorizontalResolution = (tmpBitmap.HorizontalResolution > tmpHorizontalResolution) ? tmpBitmap.HorizontalResolution : tmpHorizontalResolution;
        tmpVerticleResolution = (tmpBitmap.VerticalResolution > tmpVerticleResolution) ? tmpBitmap.VerticalResolution : tmpVerticleResolution;
      }

      // With no bitmaps, width and height stay 0 and the Bitmap constructor throws
      // ArgumentException.
      Bitmap tmpOutput = new Bitmap(tmpWidth, tmpHeight);
      tmpOutput.SetResolution(tmpHorizontalResolution, tmpVerticleResolution);

      using (Graphics tmpGraphics = Graphics.FromImage(tmpOutput))
      {

        foreach (Bitmap tmpBitmap in tmpBitmaps)
        {
          // All bitmaps are drawn at the origin in sequence order, later ones on top. This
          // DrawImage overload scales each by its resolution relative to the canvas, unlike the
          // unscaled draw in MergeIgnoreResolution.
          tmpGraphics.DrawImage(tmpBitmap, 0, 0);
        }
      }
      return tmpOutput;
    }


    public static Bitmap MergeIgnoreResolution(int aWidth, int aHeight, EBitmapPosition aBitmapPosition, params Bitmap[] aBitmaps)
    {
      return MergeIgnoreResolution(aWidth, aHeight, aBitmapPosition, aBitmaps.AsEnumerable());
    }

    public static Bitmap MergeIgnoreResolution(Size aSize, EBitmapPosition aBitmapPosition, params Bitmap[] aBitmaps)
    {
      return MergeIgnoreResolution(aSize.Width, aSize.Height, aBitmapPosition, aBitmaps.AsEnumerable());
    }

    /// <summary>
    /// The canvas has exactly the given size, and bitmap resolutions are ignored. Each bitmap is
    /// drawn in order at full pixel size, placed by aBitmapPosition, and anything outside the
    /// canvas is clipped.
    /// </summary>
    public static Bitmap MergeIgnoreResolution(int aWidth, int aHeight, EBitmapPosition aBitmapPosition, IEnumerable<Bitmap> aBitmaps)
    {
      var tmpBitmaps = aBitmaps as Bitmap[] ?? aBitmaps.ToArray();

      Bitmap tmpOutput = new Bitmap(aWidth, aHeight);

      using (Graphics tmpGraphics = Graphics.FromImage(tmpOutput))
      {
        foreach (Bitmap tmpBitmap in tmpBitmaps)
        {
          int tmpX = 0;
          int tmpY = 0;

          // A position not handled below keeps (0, 0), the top-left corner. Right and bottom
          // alignment use subtraction and go negative when the bitmap is larger: 120 wide on a
          // 100-wide canvas gives x = -20, and the left 20 columns are cut. Centring clamps at 0
          // instead.
          switch (aBitmapPosition)
          {
            case EBitmapPosition.Center:
              tmpX = GetPositionToPlaceBitmapAtCenter(aWidth, tmpBitmap.Width);
              tmpY = GetPositionToPlaceBitmapAtCenter(aHeight, tmpBitmap.Height);
              break;
            case EBitmapPosition.Left:
              tmpX = 0;
              tmpY = GetPositionToPlaceBitmapAtCenter(aHeight, tmpBitmap.Height);
              break;
            case EBitmapPosition.TopLeft:
              tmpX = 0;
              tmpY = 0;
              break;
            case EBitmapPosition.BottomRight:
              tmpX = tmpOutput.Width - tmpBitmap.Width;
              tmpY = tmpOutput.Height - tmpBitmap.Height;
              break;
            case EBitmapPosition.BottomLeft:
              tmpX = 0;
              tmpY = tmpOutput.Height - tmpBitmap.Height;
              break;
            case EBitmapPosition.Right:
              tmpX = tmpOutput.Width - tmpBitmap.Width;
              tmpY = GetPositionToPlaceBitmapAtCenter(aHeight, tmpBitmap.Height);
              break;
            case EBitmapPosition.BottomCenter:
              tmpX = GetPositionToPlaceBitmapAtCenter(aWidth, tmpBitmap.Width);
              tmpY = tmpOutput.Height - tmpBitmap.Height;
              break;
          }
          tmpGraphics.DrawImageUnscaledAndClipped(tmpBitmap, new Rectangle(tmpX, tmpY, tmpBitmap.Width, tmpBitmap.Height));
        }


      }
      return tmpOutput;
    }

    /// <summary>
    /// Returns the offset that centres a source span in a destination span, using integer division:
    /// 100 and 33 give 33. A source larger than the destination would give a negative offset, which
    /// is clamped to 0, so the bitmap starts at the edge rather than being centred.
    /// </summary>
    private static int GetPositionToPlaceBitmapAtCenter(int aDestExpansion, int aSourceExpansion)
    {
      int tmpMiddle = (aDestExpansion - aSourceExpansion) / 2;
      if (tmpMiddle < 0)
      {
        tmpMiddle = 0;
      }
      return tmpMiddle;
    }

    /// <summary>
    /// Fills an ellipse in aBackColor on a new canvas of the given size and resolution, then
    /// centres aText on it. The text colour is picked by ColorHelper.TextColorByBackColor from the
    /// back colour.
    /// </summary>
    public static Bitmap GetEllipseWithTextBitmap(string aText, Font aFont, int aBitmapWidth, int aBitmapHeight, float aHorizontalResolution, float aVerticalResolution, Color aBackColor)
    {
      Bitmap tmpOutput = new Bitmap(aBitmapWidth, aBitmapHeight);
      tmpOutput.SetResolution(aHorizontalResolution, aVerticalResolution);
      using (Graphics tmpGraphics = Graphics.FromImage(tmpOutput))
      {
        tmpGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
        tmpGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
        // Subtracting 1 from width and height keeps the right and bottom edges of the ellipse
        // inside the bitmap; the area outside it stays transparent.
        tmpGraphics.FillEllipse(new SolidBrush(aBackColor), 0, 0, aBitmapWidth - 1, aBitmapHeight - 1);
      }

      // The text step opens its own Graphics after this one is disposed, so the ellipse is
      // finished before text is drawn over it, on the same bitmap.
      return AddTextToBitmap(aText, aFont, ColorHelper.TextColorByBackColor(aBackColor), EObjectLocation.Center, tmpOutput);
    }


    /// <summary>
    /// Draws on aBitmap itself and returns that same instance; no copy is made.
    /// </summary>
    public static Bitmap AddTextToBitmap(string aText, Font aFont, Color aColor, EObjectLocation aLocation, Bitmap aBitmap)
    {

      using (Graphics tmpGraphics = Graphics.FromImage(aBitmap))
      {
        SetGraphicsQuality(tmpGraphics);
        // TextRenderer measures and draws with GDI. The measured size and the bitmap size go to
        // ObjectLocation.GetPosition, which turns aLocation into the text's top-left point.
        Size tmpTextSize = TextRenderer.MeasureText(tmpGraphics, aText, aFont);
        Point tmpLocation = MIRAVEL.Common.Interface.ObjectLocation.GetPosition(tmpTextSize, aBitmap.Size, aLocation);

        TextRenderer.DrawText(tmpGraphics, aText, aFont, tmpLocation, aColor);
      }
      return aBitmap;

    }

    /// <summary>
    /// Uses the caller's point as the text's top-left corner, so nothing is measured.
    /// </summary>
    public static Bitmap AddTextToBitmap(string aText, Font aFont, Color aColor, System.Drawing.Point aLocation, Bitmap aBitmap)
    {
      using (Graphics tmpGraphics = Graphics.FromImage(aBitmap))
      {
        SetGraphicsQuality(tmpGraphics);

        TextRenderer.DrawText(tmpGraphics, aText, aFont, aLocation, aColor);
      }
      return aBitmap;
    }

    private static void SetGraphicsQuality(Graphics aGraphics)
    {
      aGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
      aGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
    }

    /// <summary>
    /// Uses the shared default font; the next overload also fixes the colour to black.
    /// </summary>
    public static Bitmap AddTextToBitmap(string aText, Color aColor, EObjectLocation aLocation, Bitmap aBitmap)
    {
      return AddTextToBitmap(aText, DEFAULT_TEXT_FONT, aColor, aLocation, aBitmap);
    }

    public static Bitmap AddTextToBitmap(string aText, EObjectLocation aLocation, Bitmap aBitmap)
    {
      return AddTextToBitmap(aText, DEFAULT_TEXT_FONT, Color.Black, aLocation, aBitmap);
    }


    /// <summary>
    /// Returns a new canvas the size of aBitmap. The bitmap is drawn first and, being exactly
    /// canvas-sized, lands at (0, 0) for every handled position. The symbol from
    /// SymbolType.SymbolToBitmaps is then drawn over it at aBitmapPosition.
    /// </summary>
    public static Bitmap AddSymbolToBitmap(this Bitmap aBitmap, ESymbolType aSymbolType, EBitmapPosition aBitmapPosition)
    {
      Bitmap tmpSymbolBitmap = SymbolType.SymbolToBitmaps[aSymbolType];
      return MergeIgnoreResolution(aBitmap.Size, aBitmapPosition, aBitmap, tmpSymbolBitmap);
    }


    /// <summary>
    /// Bitmap to disabled (more bright and grey)
    /// </summary>
    /// <param name="aBitmap"></param>
    /// <returns></returns>
    public static Bitmap ToDisabledBitmap(this Bitmap aBitmap)
    {
      // Greyscale first, then brightness 1.2, which adds 0.2 to each colour channel (about 51 of
      // 255). Contrast and gamma stay at 1.
      var tmpBitmap = ToGrayScale(aBitmap);
      return SetBrightnessContrastGamma(tmpBitmap, 1.2f);
    }


    /// <summary>
    /// Contrast multiplies R, G and B. Brightness minus 1 is added to each of them through the
    /// matrix's translation row, alpha passes through, and gamma is applied on top. With all three
    /// at the default of 1, colours stay as they are.
    /// </summary>
    public static Bitmap SetBrightnessContrastGamma(Bitmap aBitmap, float aBrightness = 1f, float aContrast = 1f, float aGamma = 1f)
    {
      // Reuses the source pixel format unless it is indexed, because Graphics.FromImage throws
      // for indexed formats.
      var tmpBitmap = new Bitmap(aBitmap.Width, aBitmap.Height, DrawablePixelFormat(aBitmap));

      var tmpBrightnessFactor = aBrightness - 1;
      // For example, with contrast 1.5 and brightness 1.2, a channel at 0.4 becomes 0.4 × 1.5 +
      // 0.2 = 0.8.
      var tmpColorMatrixElements = new[]
      {
        new[] {aContrast, 0, 0, 0, 0},
        new[] {0, aContrast, 0, 0, 0},
        new[] {0, 0, aContrast, 0, 0},
        new[] {0, 0, 0, 1f, 0},
        new[] {tmpBrightnessFactor, tmpBrightnessFactor, tmpBrightnessFactor, 0, 1}
      };

      var tmpImageAttributes = new ImageAttributes();
      // Cleared first so that only this matrix applies to bitmaps drawn with these attributes.
      tmpImageAttributes.ClearColorMatrix();
      tmpImageAttributes.SetColorMatrix(new ColorMatrix(tmpColorMatrixElements), ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
      tmpImageAttributes.SetGamma(aGamma, ColorAdjustType.Bitmap);
      var tmpGraphics = Graphics.FromImage(tmpBitmap);
      tmpGraphics.DrawImage(aBitmap,
          new Rectangle(0, 0, aBitmap.Width, aBitmap.Height), // destination rectangle
          0.0f, // source rectangle x
          0.0f, // source rectangle y
          aBitmap.Width, // source rectangle width
          aBitmap.Height, // source rectangle height
          GraphicsUnit.Pixel,
          tmpImageAttributes);

      return tmpBitmap;
    }

    /// <summary>
    /// Returns a greyscale copy at the same size, pixel format (32bpp ARGB for an indexed source)
    /// and resolution, with alpha kept.
    /// </summary>
    public static Bitmap ToGrayScale(Bitmap aBitmap)
    {
      //create a blank bitmap the same size as original
      var tmpBitmap = new Bitmap(aBitmap.Width, aBitmap.Height, DrawablePixelFormat(aBitmap));
      // The resolution is copied so the grey copy keeps the source's physical size.
      tmpBitmap.SetResolution(aBitmap.HorizontalResolution, aBitmap.VerticalResolution);

      //get a graphics object from the new image
      using (Graphics tmpGraphics = Graphics.FromImage(tmpBitmap))
      {

        using (ImageAttributes tmpAttributes = new ImageAttributes())
        {

          //set the color matrix attribute
          tmpAttributes.SetColorMatrix(GRAY_MATRIX);

          //draw the original image on the new image
          //using the grayscale color matrix
          tmpGraphics.DrawImage(aBitmap, new Rectangle(0, 0, aBitmap.Width, aBitmap.Height),
             0, 0, aBitmap.Width, aBitmap.Height, GraphicsUnit.Pixel, tmpAttributes);
          // Returning inside both using blocks disposes the Graphics and the attributes, but not
          // the returned bitmap.
          return tmpBitmap;
        }
      }
    }

    /// <summary>
    /// matrix to gray
    /// </summary>
    private static readonly ColorMatrix GRAY_MATRIX = new ColorMatrix(
       new float[][]
         {
             new float[] {0.2126f, 0.2126f, 0.2126f, 0, 0},
             new float[] {0.7152f, 0.7152f, 0.7152f, 0, 0},
             new float[] {0.0722f, 0.0722f, 0.0722f, 0, 0},
             new float[] {0, 0, 0, 1, 0},
             new float[] {0, 0, 0, 0, 1}
         });

  }
}
