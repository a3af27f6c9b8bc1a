/*
 * Base for mutable double points: it stores X, Y, Z as auto-properties, reports IsNull as false,
 * and routes equality and cloning through abstract hooks. Equals rejects null itself and leaves
 * type checks to the subclass's Equals_, which calls AreCoordinatesEqual. That method and
 * GetHashCode both use an IEqualityComparer<IPoint3D> resolved lazily from ContainerProvider and
 * cached.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common
{
  public abstract class Point3DDoubleBase : IPoint3D
  {
    private IEqualityComparer<IPoint3D> m_EqualityComparerCoordinates;

    private IEqualityComparer<IPoint3D> EqualityComparerCoordinates
    {
      get { return m_EqualityComparerCoordinates ?? (m_EqualityComparerCoordinates = ContainerProvider.GetInstance<IEqualityComparer<IPoint3D>>()); }
    }

    protected abstract bool Equals_(object aObject);
    protected abstract IPoint3D ClonePoint3D_();


    protected Point3DDoubleBase()
    {
    }

    protected Point3DDoubleBase(double aX, double aY, double aZ)
    {
      X = aX;
      Y = aY;
      Z = aZ;
    }

    /// <summary>
    /// aPoint must be non-null; its coordinates are copied, not linked.
    /// </summary>
    protected Point3DDoubleBase(IPoint3D aPoint)
      : this(aPoint.X, aPoint.Y, aPoint.Z)
    {
    }

    public double X
    {
      get;
      set;
    }

    public double Y
    {
      get;
      set;
    }

    public double Z
    {
      get;
      set;
    }

    public bool IsNull
    {
      get { return false; }
    }

    public override bool Equals(object aObj)
    {
      if (aObj == null)
      {
        return false;
      }

      return this.Equals_(aObj);
    }

    protected bool AreCoordinatesEqual(IPoint3D aEqual)
    {
      return EqualityComparerCoordinates.Equals(this, aEqual);
    }

    /// <summary>
    /// The hash comes from the same coordinate comparer that Equals relies on, so equal points hash alike.
    /// </summary>
    public override int GetHashCode()
    {
      return EqualityComparerCoordinates.GetHashCode(this);
    }

    public IPoint3D ClonePoint3D()
    {
      return this.ClonePoint3D_();
    }

    /// <summary>
    /// Returns the same typed copy as ClonePoint3D, so each subclass controls the copy once in
    /// ClonePoint3D_.
    /// </summary>
    public object Clone()
    {
      return this.ClonePoint3D();
    }
  }
}
