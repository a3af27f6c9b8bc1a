/*
 * A double point with an ID that is fixed at construction and a sewage attribute that can be
 * changed later. The coordinates are taken from the point passed to the constructor.
 */
using System;

using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common {
  public class Point3DWithIDAndPointAttributeSewage : Point3DDouble, IPoint3DWithIDAndPointAttributeSewage {
    #region Public constructors
    public Point3DWithIDAndPointAttributeSewage(IPoint3D aPoint, Int64 aID, EPointAttributeSewage? aAttribute) :
      base(aPoint) {

      // ID has no setter, so this constructor is the only place it is assigned.
      ID = aID;
      PointAttributeSewage = aAttribute;
    }
    #endregion

    #region Public properties
    public Int64 ID { get; }
    /// <summary>
    /// Gets or sets the sewage point attribute.
    /// </summary>
    /// <value>The sewage point attribute.</value>
    public EPointAttributeSewage? PointAttributeSewage { get; set; }
    #endregion
  }
}
