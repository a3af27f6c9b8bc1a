using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff;
using Color = System.Windows.Media.Color;
using Point3D = System.Windows.Media.Media3D.Point3D;

namespace MIRAVEL.Gui.Interface.GIS
{
    /// <summary>
    /// A shape was removed from the map.
    /// </summary>
    public abstract class IRemoveShapeEventArgs : EventArgs
    {
        public abstract Guid ShapeGUID { get; set; }
        public abstract bool UpdateHeightCurve { get; set; }
    }

    /// <summary>
    /// A polyline to draw on the map.
    /// </summary>
    public abstract class IPolylineEventArgs : EventArgs
    {
        public abstract Guid ShapeGUID { get; set; }
        public abstract IList<Point3D> Positions { get; set; }
        public abstract IList<IPoint3D> Points { get; set; }
        public abstract Color Color { get; set; }
        public abstract double Diameter { get; set; }
        public abstract EInspectionDirection PointOrderDirection { get; set; }
    }

    /// <summary>
    /// The buffer point (preview of the next point) on the map.
    /// </summary>
    public abstract class IBufferPointEventArgs : EventArgs
    {
        public abstract Guid ShapeGUID { get; set; }
        public abstract Point3D Position { get; set; }
        public abstract Color Color { get; set; }
        public abstract double Diameter { get; set; }
    }

    /// <summary>
    /// An arrow that shows the flow direction along points.
    /// </summary>
    public abstract class IFlowDirectionArrowEventArgs : EventArgs
    {
        public abstract Guid ShapeGUID { get; set; }
        public abstract IEnumerable<IPoint3D> Points { get; set; }
    }

    /// <summary>
    /// Preview of the connection objects to draw.
    /// </summary>
    public abstract class IConnectionObjectsDrawArgs : EventArgs
    {
    }
}
