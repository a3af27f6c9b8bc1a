/*
 * Base for 2D contour shapes with a center and width and height radii. The constructor chosen sets
 * the mode: either a fixed width-to-height ratio, with height derived from width, or independent
 * width and height radii, with the ratio set to NaN. Translate moves only the center point, in
 * place.
 */
using System;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
  public abstract class PipeContour2DBase : IPipeContour2D
  {
    /// <summary>
    /// NaN selects the independent-radii mode; any other value ties height to width.
    /// </summary>
    private readonly double m_WidthToHeightRatio;
    private double m_RadiusWidth;
    private double m_RadiusHeight;

    public bool IsNull { get { return false; } }

    public abstract double GetArea();

    public EShapeType ShapeType { get; }
    public EContourClassType ContourClassType { get; }

    public IPoint2D CenterPosition { get; set; }

    public double GetWidth()
    {
      return 2*m_RadiusWidth;
    }

    public void SetWidth(double aWidth)
    {
      m_RadiusWidth = aWidth/2;
    }

    public double GetHeigth()
    {
      if (double.IsNaN(m_WidthToHeightRatio))
      {
        return 2*m_RadiusHeight;
      }
      // Example: width 10 with ratio 2 gives height 5.
      return GetWidth() / m_WidthToHeightRatio;
    }

    public void SetHeight(double aHeight)
    {
      if (double.IsNaN(m_WidthToHeightRatio))
      {
        m_RadiusHeight = aHeight/2;
      }
      else
      {
        // In ratio mode, setting the height changes the width instead: height 5 with ratio 2 sets
        // radius width 5, which is width 10.
        m_RadiusWidth = aHeight * m_WidthToHeightRatio / 2;
      }
    }

    protected PipeContour2DBase(EShapeType aShapeType, EContourClassType aContourClassType, double aWidthToHeightRatio, IPoint2D aCenterPosition, double aRadiusWidth)
    {
      ShapeType = aShapeType;
      ContourClassType = aContourClassType;
      m_WidthToHeightRatio = aWidthToHeightRatio;
      CenterPosition = aCenterPosition;
      m_RadiusWidth = aRadiusWidth;
      // Stays NaN in ratio mode because the height is always derived from the width.
      m_RadiusHeight = double.NaN;
    }

    protected PipeContour2DBase(EShapeType aShapeType, EContourClassType aContourClassType, IPoint2D aCenterPosition, double aRadiusWidth, double aRadiusHeight)
    {
      ShapeType = aShapeType;
      ContourClassType = aContourClassType;
      CenterPosition = aCenterPosition;
      m_RadiusWidth = aRadiusWidth;
      m_RadiusHeight = aRadiusHeight;
      m_WidthToHeightRatio = double.NaN;
    }

    public void Translate(IVector2D aMotion)
    {
      if (aMotion == null)
      {
        throw new ArgumentNullException("aMotion");
      }

      if(aMotion.IsNull)
      {
        return;
      }

      CenterPosition.Translate(aMotion);
    }
    public abstract object Clone();
  }
}
